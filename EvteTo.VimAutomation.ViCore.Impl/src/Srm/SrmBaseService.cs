namespace EvteTo.VimAutomation.ViCore.Impl.V1.Srm
{
	#region Namespaces


	#endregion

	/// <summary>
	/// Represents the class responsible for performing operations on a specific Srm Server.
	/// </summary>
	internal class SrmBaseService
	{
		#region SrmClientImpl

		/// <summary>
		/// The SRM client that derived services send their calls through.
		/// </summary>
		protected SrmClientImpl Client { get; private set; }

		#endregion

		#region Constructor

		/// <summary>
		/// Constructs an instance of this class.
		/// </summary>
		/// <param name="client">The SRM client.</param>
		public SrmBaseService(SrmClientImpl client)
		{
			// Set only here, so a service stays bound to one SRM client for its lifetime.
			this.Client = client;
		}

		#endregion
	}
}
