/*
 * Holds the generator type used during specification, taken from a model, given directly, or set
 * from a numeric id.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using System;

namespace Jalnora.Specifier.Helper
{
	public class SpecifierContext
	{
		private GeneratorType _generator;

		public GeneratorType Generator
		{
			get
			{
				return this._generator;
			}
			set
			{
				this._generator = value;
			}
		}

		public SpecifierContext()
		{
		}

		/// <summary>
		/// When the model cannot be read as a BeldeLia, the generator keeps its default value.
		/// </summary>
		public SpecifierContext(KBModel model)
		{
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			if (beldeLia != null)
			{
				// The model's generator number is cast straight to GeneratorType, without the
				// defined-value check that SetGenerator makes.
				this.Generator = (GeneratorType)beldeLia.Generator.Generator;
			}
		}

		public SpecifierContext(GeneratorType gen)
		{
			this.Generator = gen;
		}

		/// <summary>
		/// Accepts only ids defined in GeneratorType; for any other id it returns false and leaves
		/// Generator unchanged.
		/// </summary>
		public bool SetGenerator(int genId)
		{
			if (Enum.IsDefined(typeof(GeneratorType), genId))
			{
				this.Generator = (GeneratorType)genId;
				return true;
			}
			return false;
		}
	}
}
