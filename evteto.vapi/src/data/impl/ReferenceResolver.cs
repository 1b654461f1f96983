using System.Collections.Generic;

namespace evteto.vapi.data.impl
{
	/// <summary>
	/// Provides mechanism to resolve the <see cref="StructRefDefinition"/>
	/// recursively.
	/// </summary>
	public class ReferenceResolver
	{
		/// <summary>
		/// Structure definitions keyed by name; a second definition with the same name makes Add
		/// throw.
		/// </summary>
		private readonly Dictionary<string, StructDefinition> definitions = new Dictionary<string, StructDefinition>();
		private readonly List<StructRefDefinition> references = new List<StructRefDefinition>();


		/// <summary>
		/// Add <see cref="StructDefinition"/> to the current cache.
		/// </summary>
		/// <param name="structDef">Data definition for the structure</param>
		public void AddDefinition(StructDefinition structDef)
		{
			definitions.Add(structDef.Name, structDef);
		}

		/// <summary>
		/// Add the structure reference to the resolver's cache
		/// </summary>
		/// <param name="structRefDef">Structure reference data definition</param>
		public void AddReference(StructRefDefinition structRefDef)
		{
			references.Add(structRefDef);
		}

		/// <summary>
		/// Is the <see cref="StructDefinition"/> for the corresponding identifier
		/// available in the current context
		/// </summary>
		/// <param name="structName">Identifier for the structure definition</param>
		/// <returns>true if definition is in the cache, false otherwise</returns>
		public bool IsDefined(string structName)
		{
			return definitions.ContainsKey(structName);
		}

		/// <summary>
		/// Resolve all the structure references in the current context
		/// </summary>
		/// <exception cref="CoreException">If the referred type is not
		/// registered without completing the resolution process
		/// </exception>
		public void ResolveReferences()
		{
			foreach (var reference in references)
			{
				if (reference.TargetStructDefinition != null) continue;
				// Resolution stops at the first undefined name; references earlier in the list
				// stay resolved.
				if (!definitions.ContainsKey(reference.Name))
					throw new CoreException(MessageFactory.GetMessage(RuntimeMessages.VapiDataStructrefStructureNotDefined, reference.Name));
				reference.SetTarget(definitions[reference.Name]);
			}
		}
		
	}
}
