using Jalnora.Architecture.Common.Objects;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// 338's QualifiedName, the module-qualified object name every name lookup splits and
	/// compares: a full name reads back as given, and names equal ignoring case hash alike.
	/// </summary>
	public class QualifiedNameTests
	{
		[Theory]
		[InlineData("Obj", "", "Obj")]
		[InlineData("Mod.Obj", "Mod", "Obj")]
		[InlineData("A.B.C", "A", "B.C")]
		public void FullNameSplitsIntoModuleAndObjectAndReadsBack(string fullName, string module, string obj)
		{
			QualifiedName name = new QualifiedName(fullName);
			Assert.Equal(module, name.ModuleName);
			Assert.Equal(obj, name.ObjectName);
			Assert.Equal(fullName, name.ToString());
		}

		[Fact]
		public void NamesEqualIgnoringCaseHashAlike()
		{
			QualifiedName name = new QualifiedName("Mod.Obj");
			QualifiedName other = new QualifiedName("mod.OBJ");
			Assert.True(name == other);
			Assert.Equal(name.GetHashCode(), other.GetHashCode());
			Assert.False(name == new QualifiedName("Mod.Other"));
		}
	}
}
