using System;
using System.Collections.Generic;

namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// List of SoftwarePackage for an UpgradeRelease's build.
   /// </summary>
   public interface SoftwarePackage
   {
      /// <summary>
      /// Package name.
      /// </summary>
      string Name { get; }

      /// <summary>
      /// Verison release of package.
      /// </summary>
      string Version { get; }

      /// <summary>
      /// Vendor for software package.
      /// </summary>
      string Vendor { get; }

      /// <summary>
      /// Teh acceptance level of the software package.
      /// </summary>
      AcceptanceLevel AcceptanceLevel { get; }

      /// <summary>
      /// Timestamp of package.
      /// </summary>
      DateTime? ReleaseDate { get; }
     
      /// <summary>
      /// Size of the software package in bytes.
      /// </summary>
      int Size { get; }
   }
}
