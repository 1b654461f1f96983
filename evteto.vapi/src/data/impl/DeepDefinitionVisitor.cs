/*
 * Walks a definition tree: leaf kinds do nothing, optional and list definitions descend into their
 * element type, structures descend into each field in FieldNames order, and resolved references
 * descend into their target. Subclasses override a Visit overload and call the base one to keep
 * descending.
 */
using System.Collections.Generic;

namespace evteto.vapi.data.impl
{
	/// <summary>
	/// Provides an implementation of the IDefinitionVisitor that goes through
	/// all the nested data definitions.
	/// </summary>
	public class DeepDefinitionVisitor : IDefinitionVisitor
	{
		/// <summary>
		/// Names of structures already reached through a reference; it lives as long as the
		/// visitor, so reusing one visitor for a second walk skips structures followed in the
		/// first.
		/// </summary>
		private readonly HashSet<string> followedStructures = new HashSet<string>();

		public virtual void Visit(VoidDefinition def)
		{ }

		public virtual void Visit(BooleanDefinition def)
		{ }

		public virtual void Visit(IntegerDefinition def)
		{ }

		public virtual void Visit(DoubleDefinition def)
		{ }
		
		public virtual void Visit(StringDefinition def)
		{ }
		
		public virtual void Visit(BlobDefinition def)
		{ }

		public virtual void Visit(OptionalDefinition def)
		{
			def.ElementType.Accept(this);
		}

		public virtual void Visit(ListDefinition def)
		{
			def.ElementType.Accept(this);
		}

		/// <summary>
		/// A structure visited directly is not recorded in followedStructures, so it can be
		/// descended into once directly and once more through the first reference to it.
		/// </summary>
		public virtual void Visit(StructDefinition def)
		{
			foreach (string fieldName in def.FieldNames)
			{
				DataDefinition fieldDef = def.GetFieldDefinition(fieldName);
				fieldDef.Accept(this);
			}
		}

		public virtual void Visit(OpaqueDefinition def)
		{ }

		public virtual void Visit(SecretDefinition def)
		{ }

		public virtual void Visit(StructRefDefinition structRefDef)
		{
			// Each structure is followed once per visitor, so a self-referencing structure ends.
			StructDefinition def = structRefDef.TargetStructDefinition;
			if (def != null && followedStructures.Add(structRefDef.Name))
			{
				def.Accept(this);
			}
		}

		public virtual void Visit(DynamicStructDefinition def)
		{ }

		public virtual void Visit(AnyErrorDefinition def)
		{ }
		
	}
}
