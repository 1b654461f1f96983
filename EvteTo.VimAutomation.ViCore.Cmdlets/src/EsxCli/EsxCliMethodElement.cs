/*
 * Holds one method name, set by the constructor and read-only outside this class.
 */
using System;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.EsxCli
{
    internal class EsxCliMethodElement
    {
        public String Name { get; private set; }

        public EsxCliMethodElement(string name)
        {
            this.Name = name;
        }
    }
}
