namespace EvteTo.VimAutomation.HorizonView.Commands.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Strings() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EvteTo.VimAutomation.HorizonView.Commands.Resources.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The domain in the user name does not match the value of the Domain parameter.
        /// </summary>
        internal static string ConnectHVServer_DomainInUsername_NotMatchedWith_ParameterDomainValue {
            get {
                return ResourceManager.GetString("ConnectHVServer_DomainInUsername_NotMatchedWith_ParameterDomainValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The operation is not supported by the certificate warning mediator of Connect-HVServer.
        /// </summary>
        internal static string ConnectHVServer_Operation_NotSupported_For_Mediator {
            get {
                return ResourceManager.GetString("ConnectHVServer_Operation_NotSupported_For_Mediator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The user name or the password is not specified.
        /// </summary>
        internal static string ConnectHVServer_UsernameOrPassword_NotSpecified {
            get {
                return ResourceManager.GetString("ConnectHVServer_UsernameOrPassword_NotSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A valid domain is required. Specify it with the Domain parameter or in the user name (user@domain or domain\user).
        /// </summary>
        internal static string ConnectHVServer_ValidDomain_Required {
            get {
                return ResourceManager.GetString("ConnectHVServer_ValidDomain_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are connected to more than one server. Specify the server to disconnect from with the Server parameter.
        /// </summary>
        internal static string DisconnectHVServer_ConnectedTo_MoreThanOneConnection {
            get {
                return ResourceManager.GetString("DisconnectHVServer_ConnectedTo_MoreThanOneConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection to '{0}'
        /// </summary>
        internal static string DisconnectHVServer_ConnectionTo {
            get {
                return ResourceManager.GetString("DisconnectHVServer_ConnectionTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disconnect
        /// </summary>
        internal static string DisconnectHVServer_Disconnect {
            get {
                return ResourceManager.GetString("DisconnectHVServer_Disconnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The server to disconnect from is not specified.
        /// </summary>
        internal static string DisconnectHVServer_ViewServer_NotSpecified {
            get {
                return ResourceManager.GetString("DisconnectHVServer_ViewServer_NotSpecified", resourceCulture);
            }
        }
    }
}
