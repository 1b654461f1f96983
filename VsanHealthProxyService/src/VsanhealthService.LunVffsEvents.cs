namespace VsanHealthProxyService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VsanhealthBinding", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VsanHealthProxyService.XmlSerializers, Version=6.3.0.0, Culture=neutral, Pub" +
        "licKeyToken=null")]
    public partial class VsanhealthService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event QueryPathSelectionPolicyOptionsCompletedEventHandler QueryPathSelectionPolicyOptionsCompleted {
            add { adj += value; }
            remove { adj -= value; }
        }
        
        /// <remarks/>
        public event QueryStorageArrayTypePolicyOptionsCompletedEventHandler QueryStorageArrayTypePolicyOptionsCompleted {
            add { adk += value; }
            remove { adk -= value; }
        }

        /// <remarks/>
        public event UpdateScsiLunDisplayNameCompletedEventHandler UpdateScsiLunDisplayNameCompleted {
            add { adl += value; }
            remove { adl -= value; }
        }

        /// <remarks/>
        public event DetachScsiLunCompletedEventHandler DetachScsiLunCompleted {
            add { adm += value; }
            remove { adm -= value; }
        }
        
        /// <remarks/>
        public event DetachScsiLunEx_TaskCompletedEventHandler DetachScsiLunEx_TaskCompleted {
            add { adn += value; }
            remove { adn -= value; }
        }
        
        /// <remarks/>
        public event DeleteScsiLunStateCompletedEventHandler DeleteScsiLunStateCompleted {
            add { ado += value; }
            remove { ado -= value; }
        }
        
        /// <remarks/>
        public event AttachScsiLunCompletedEventHandler AttachScsiLunCompleted {
            add { adp += value; }
            remove { adp -= value; }
        }
        
        /// <remarks/>
        public event AttachScsiLunEx_TaskCompletedEventHandler AttachScsiLunEx_TaskCompleted {
            add { adq += value; }
            remove { adq -= value; }
        }

        /// <remarks/>
        public event RefreshStorageSystemCompletedEventHandler RefreshStorageSystemCompleted {
            add { adr += value; }
            remove { adr -= value; }
        }

        /// <remarks/>
        public event DiscoverFcoeHbasCompletedEventHandler DiscoverFcoeHbasCompleted {
            add { ads += value; }
            remove { ads -= value; }
        }

        /// <remarks/>
        public event MarkForRemovalCompletedEventHandler MarkForRemovalCompleted {
            add { adt += value; }
            remove { adt -= value; }
        }

        /// <remarks/>
        public event FormatVffsCompletedEventHandler FormatVffsCompleted {
            add { adu += value; }
            remove { adu -= value; }
        }
        
        /// <remarks/>
        public event ExtendVffsCompletedEventHandler ExtendVffsCompleted {
            add { adv += value; }
            remove { adv -= value; }
        }
        
        /// <remarks/>
        public event DestroyVffsCompletedEventHandler DestroyVffsCompleted {
            add { adw += value; }
            remove { adw -= value; }
        }
        
        /// <remarks/>
        public event MountVffsVolumeCompletedEventHandler MountVffsVolumeCompleted {
            add { adx += value; }
            remove { adx -= value; }
        }

        /// <remarks/>
        public event UnmountVffsVolumeCompletedEventHandler UnmountVffsVolumeCompleted {
            add { ady += value; }
            remove { ady -= value; }
        }

        /// <remarks/>
        public event DeleteVffsVolumeStateCompletedEventHandler DeleteVffsVolumeStateCompleted {
            add { adz += value; }
            remove { adz -= value; }
        }

        /// <remarks/>
        public event RescanVffsCompletedEventHandler RescanVffsCompleted {
            add { aea += value; }
            remove { aea -= value; }
        }

        /// <remarks/>
        public event QueryAvailableSsdsCompletedEventHandler QueryAvailableSsdsCompleted {
            add { aeb += value; }
            remove { aeb -= value; }
        }

        /// <remarks/>
        public event SetNFSUserCompletedEventHandler SetNFSUserCompleted {
            add { aec += value; }
            remove { aec -= value; }
        }

        /// <remarks/>
        public event ChangeNFSUserPasswordCompletedEventHandler ChangeNFSUserPasswordCompleted {
            add { aed += value; }
            remove { aed -= value; }
        }

        /// <remarks/>
        public event QueryNFSUserCompletedEventHandler QueryNFSUserCompleted {
            add { aee += value; }
            remove { aee -= value; }
        }
        
        /// <remarks/>
        public event ClearNFSUserCompletedEventHandler ClearNFSUserCompleted {
            add { aef += value; }
            remove { aef -= value; }
        }
        
        /// <remarks/>
        public event TurnDiskLocatorLedOn_TaskCompletedEventHandler TurnDiskLocatorLedOn_TaskCompleted {
            add { aeg += value; }
            remove { aeg -= value; }
        }

        /// <remarks/>
        public event TurnDiskLocatorLedOff_TaskCompletedEventHandler TurnDiskLocatorLedOff_TaskCompleted {
            add { aeh += value; }
            remove { aeh -= value; }
        }

        /// <remarks/>
        public event MarkAsSsd_TaskCompletedEventHandler MarkAsSsd_TaskCompleted {
            add { aei += value; }
            remove { aei -= value; }
        }
    }
}
