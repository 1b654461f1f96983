using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VumAutomation.Types
{
	/// <summary>
	/// This describes a container of one upgrade release as upgrade baseline.
	/// </summary>
	public interface HostUpgradeBaseline : UpgradeBaseline
	{

		/// <summary>
		/// Upgrade release of this baseline
		/// </summary>
		UpgradeRelease UpgradeRelease { get; }

	}
}
