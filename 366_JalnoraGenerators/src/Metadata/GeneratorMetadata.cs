/*
 * Wraps one metadata value of type T with naming details and runs transforms over it. A caller
 * saves the current value with SaveTransformState, applies transforms with ApplyTransform, and can
 * put the saved value back with ResetTransformState. GetMetadata returns the current value.
 */
using Jalnora.Architecture.Interfaces;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;

namespace Jalnora.Generators.Metadata
{
	public class GeneratorMetadata<T> : ITransformable
	{
		private T rawMetadata;
		private T metadata;

		public string Name { get; set; }
		public string TargetName { get; set; }
		public string SourceFile { get; set; }
		public string Signature { get; set; }
		public string QualifiedName { get; set; }


		public GeneratorMetadata(T panel, string name, string sourceFile, string targetName, string qualifiedName = null)
		{
			init(panel);
			Signature = MetadataSignature.GetSignature(panel);
			Name = name;
			TargetName = targetName;
			SourceFile = sourceFile;
			QualifiedName = qualifiedName;
		}

		void init(T panel)
		{
			metadata = panel;
		}

		public void SaveTransformState()
		{
			this.rawMetadata = this.metadata;
		}

		/// <summary>
		/// Runs BeforeApply, Apply and OnApplySuccess in that order and returns true. Any exception
		/// is logged as a warning, OnApplyError is called, and the method returns false.
		/// </summary>
		public bool ApplyTransform(IMetadataTransform transform)
		{
			try
			{
				transform.BeforeApply(metadata, this.Name);
				transform.Apply(metadata);
				transform.OnApplySuccess(metadata, this.Name);
				return true;
			}
			catch (System.Exception ex)
			{
				string message;
				// A null transform fails at BeforeApply and ends up here.
				if (transform != null)
					message = @"Error applying transform '" + transform.GetType().Name + @"': " + ex.Message;

				else
					message = @"Error applying transform : Transform could not be loaded.";

				ExceptionManager.LogException(message, ex, MessageLevel.Warning);
				if (transform != null)
					transform.OnApplyError(metadata, this.Name);
				return false;
			}
		}

		public void ResetTransformState()
		{
			init(this.rawMetadata);
		}

		public object GetMetadata()
		{
			return this.metadata;
		}
	}
}
