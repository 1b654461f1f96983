using System;
using System.Collections.Generic;

namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// List of software product.
   /// </summary>
   public interface SoftwareProduct
   {
      /// <summary>
      /// Name of product.
      /// </summary>
      string Name { get; }

      /// <summary>
      /// Product family.
      /// </summary>
      string Family { get; }

      /// <summary>
      /// Lacale of the software product.
      /// </summary>
      string Locale { get; }

      /// <summary>
      /// Version of the software product.
      /// </summary>
      string Version { get; }
   }
}
