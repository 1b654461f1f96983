namespace EvteTo.VumAutomation.Types.ServiceInterfaces
{
   /// <summary> Interface for VumConnectivityService </summary>
   public interface IVumConnectivityService{
      /// <summary>Connect to Vum Server</summary>
      void ConnectToVumServer();

      /// <summary>Disconnect from Vum Server</summary>
      /// <param name="throwError">Flag to throw error if any</param>
      void DisconnectFromVumServer(bool throwError);

      /// <summary>Returns if session is valid</summary>
      /// <returns>True/False</returns>
      bool IsSessionValid();
   }
}
