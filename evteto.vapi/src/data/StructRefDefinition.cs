/*
 * Stands in for a structure by name, so a definition can point at a structure met elsewhere in the
 * tree or at itself. A reference built from a name starts unresolved, and one built from a
 * structure starts resolved; SetTarget resolves it later, once only and only to a structure of the
 * same name. Validate and CompleteValue forward to the target and throw while it is unresolved.
 * The static ResolveReferences walks a whole tree, registers each structure by name, then binds
 * every unresolved reference it met.
 */
using System;
using System.Collections.Generic;
using evteto.vapi.data.impl;

namespace evteto.vapi.data
{
    public sealed class StructRefDefinition : DataDefinition
    {
        public string Name { get; private set; }
        public StructDefinition TargetStructDefinition { get; private set; }

        public StructRefDefinition(string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException("Structure reference name is null.");
            }
            Name = name;
        }

        public StructRefDefinition(StructDefinition structDefinition)
        {
            if (structDefinition == null)
            {
                throw new ArgumentNullException("Structure definition is null.");
            }
            Name = structDefinition.Name;
            TargetStructDefinition = structDefinition;
        }

        public override DataType GetDataType()
        {
            return DataType.STRUCTURE_REF;
        }

        public override void Accept(IDefinitionVisitor visitor)
        {
            visitor.Visit(this);
        }

        /// <summary>
        /// Resolution happens once: a second call throws even with the same structure, and a
        /// structure whose name differs from Name throws a mismatch.
        /// </summary>
        public void SetTarget(StructDefinition structDefinition)
        {
            if (structDefinition == null)
            {
                throw new ArgumentNullException("Structure definition is null.");
            }

            if (TargetStructDefinition != null)
            {
                throw new CoreException(RuntimeMessages.VapiDataStructrefAlreadyResolved, Name);
            }

            if (!Name.Equals(structDefinition.Name))
            {
                throw new CoreException(RuntimeMessages.VapiDataStructrefResolveTypeMismatch, Name, structDefinition.Name);
            }

            TargetStructDefinition = structDefinition;
        }

        public override List<Message> Validate(IDataValue value)
        {
            CheckResolved();
            return TargetStructDefinition.Validate(value);
        }

        public override void CompleteValue(IDataValue value)
        {
            CheckResolved();
            TargetStructDefinition.CompleteValue(value);
        }

        private void CheckResolved()
        {
            if (TargetStructDefinition == null)
            {
                throw new CoreException(RuntimeMessages.VapiDataStructrefNotResolved, Name);
            }
        }

        /// <summary>
        /// Compares names only, so a resolved and an unresolved reference to the same name are
        /// equal, and the hash follows the name to match.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is StructRefDefinition)
            {
                var structRef = obj as StructRefDefinition;
                return Name.Equals(structRef.Name);
            }
            return false;
        }

        public override int GetHashCode()
        {
            return Name.GetHashCode();
        }

        /// <summary>
        /// Never touches the target, so it works while unresolved and never expands the structure's
        /// fields.
        /// </summary>
        public override String ToString()
        {
            return Name + " {...}";
        }

        /// <summary>
        /// Collects structures and open references in one walk. A structure name seen before
        /// returns early, so shared or cyclic structures are registered and descended into once,
        /// and a later, different structure with an already seen name is skipped.
        /// </summary>
        private class ResolutionVisitor : DeepDefinitionVisitor
        {
            private readonly ReferenceResolver referenceResolver = new ReferenceResolver();

            public void ResolveReferences()
            {
                referenceResolver.ResolveReferences();
            }

            public override void Visit(StructDefinition structDef)
            {
                if (referenceResolver.IsDefined(structDef.Name))
                    return;
                referenceResolver.AddDefinition(structDef);
                base.Visit(structDef);
            }

            /// <summary>
            /// A resolved reference is followed by visiting its target directly, where the name
            /// check above stops repeats; an unresolved one is only recorded, since its structure
            /// may not have been met yet.
            /// </summary>
            public override void Visit(StructRefDefinition structRefDef)
            {
                var target = structRefDef.TargetStructDefinition;
                if (target != null)
                {
                    Visit(target);
                }
                else
                {
                    referenceResolver.AddReference(structRefDef);
                }
            }
        }

        /// <summary>
        /// The walk must finish before binding so forward references work: a reference met before
        /// its structure is bound once that structure has been registered. A name never defined
        /// throws CoreException, and references handled earlier in that pass stay bound.
        /// </summary>
        public static void ResolveReferences(DataDefinition root)
        {
            var visitor = new ResolutionVisitor();
            root.Accept(visitor);
            visitor.ResolveReferences();
        }
        
    }
}
