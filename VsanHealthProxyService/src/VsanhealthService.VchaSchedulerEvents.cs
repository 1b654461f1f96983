namespace VsanHealthProxyService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VsanhealthBinding", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VsanHealthProxyService.XmlSerializers, Version=6.3.0.0, Culture=neutral, PublicKeyTok" +
        "en=null")]
    public partial class VsanhealthService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private QueryAnswerFileStatusCompletedEventHandler QueryAnswerFileStatusCompletedEvent;
        
        private UpdateHostCustomizations_TaskCompletedEventHandler UpdateHostCustomizations_TaskCompletedEvent;
        
        private RetrieveHostCustomizationsCompletedEventHandler RetrieveHostCustomizationsCompletedEvent;
        
        private RetrieveHostCustomizationsForProfileCompletedEventHandler RetrieveHostCustomizationsForProfileCompletedEvent;
        
        private GenerateHostConfigTaskSpec_TaskCompletedEventHandler GenerateHostConfigTaskSpec_TaskCompletedEvent;
        
        private ApplyEntitiesConfig_TaskCompletedEventHandler ApplyEntitiesConfig_TaskCompletedEvent;
        
        private RemoveScheduledTaskCompletedEventHandler RemoveScheduledTaskCompletedEvent;
        
        private ReconfigureScheduledTaskCompletedEventHandler ReconfigureScheduledTaskCompletedEvent;
        
        private RunScheduledTaskCompletedEventHandler RunScheduledTaskCompletedEvent;
        
        private CreateScheduledTaskCompletedEventHandler CreateScheduledTaskCompletedEvent;
        
        private RetrieveEntityScheduledTaskCompletedEventHandler RetrieveEntityScheduledTaskCompletedEvent;
        
        private CreateObjectScheduledTaskCompletedEventHandler CreateObjectScheduledTaskCompletedEvent;
        
        private RetrieveObjectScheduledTaskCompletedEventHandler RetrieveObjectScheduledTaskCompletedEvent;
        
        private prepareVcha_TaskCompletedEventHandler prepareVcha_TaskCompletedEvent;
        
        private deployVcha_TaskCompletedEventHandler deployVcha_TaskCompletedEvent;
        
        private configureVcha_TaskCompletedEventHandler configureVcha_TaskCompletedEvent;
        
        private createPassiveNode_TaskCompletedEventHandler createPassiveNode_TaskCompletedEvent;
        
        private createWitnessNode_TaskCompletedEventHandler createWitnessNode_TaskCompletedEvent;
        
        private getVchaConfigCompletedEventHandler getVchaConfigCompletedEvent;
        
        private destroyVcha_TaskCompletedEventHandler destroyVcha_TaskCompletedEvent;
        
        private setClusterMode_TaskCompletedEventHandler setClusterMode_TaskCompletedEvent;
        
        private getClusterModeCompletedEventHandler getClusterModeCompletedEvent;
        
        private GetVchaClusterHealthCompletedEventHandler GetVchaClusterHealthCompletedEvent;
        
        private initiateFailover_TaskCompletedEventHandler initiateFailover_TaskCompletedEvent;
        
        private OpenInventoryViewFolderCompletedEventHandler OpenInventoryViewFolderCompletedEvent;
        
        private CloseInventoryViewFolderCompletedEventHandler CloseInventoryViewFolderCompletedEvent;
        
        /// <remarks/>
        public event QueryAnswerFileStatusCompletedEventHandler QueryAnswerFileStatusCompleted {
            add {
                this.QueryAnswerFileStatusCompletedEvent = ((QueryAnswerFileStatusCompletedEventHandler)(System.Delegate.Combine(this.QueryAnswerFileStatusCompletedEvent, value)));
            }
            remove {
                this.QueryAnswerFileStatusCompletedEvent = ((QueryAnswerFileStatusCompletedEventHandler)(System.Delegate.Remove(this.QueryAnswerFileStatusCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event UpdateHostCustomizations_TaskCompletedEventHandler UpdateHostCustomizations_TaskCompleted {
            add {
                this.UpdateHostCustomizations_TaskCompletedEvent = ((UpdateHostCustomizations_TaskCompletedEventHandler)(System.Delegate.Combine(this.UpdateHostCustomizations_TaskCompletedEvent, value)));
            }
            remove {
                this.UpdateHostCustomizations_TaskCompletedEvent = ((UpdateHostCustomizations_TaskCompletedEventHandler)(System.Delegate.Remove(this.UpdateHostCustomizations_TaskCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event RetrieveHostCustomizationsCompletedEventHandler RetrieveHostCustomizationsCompleted {
            add {
                this.RetrieveHostCustomizationsCompletedEvent = ((RetrieveHostCustomizationsCompletedEventHandler)(System.Delegate.Combine(this.RetrieveHostCustomizationsCompletedEvent, value)));
            }
            remove {
                this.RetrieveHostCustomizationsCompletedEvent = ((RetrieveHostCustomizationsCompletedEventHandler)(System.Delegate.Remove(this.RetrieveHostCustomizationsCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event RetrieveHostCustomizationsForProfileCompletedEventHandler RetrieveHostCustomizationsForProfileCompleted {
            add {
                this.RetrieveHostCustomizationsForProfileCompletedEvent = ((RetrieveHostCustomizationsForProfileCompletedEventHandler)(System.Delegate.Combine(this.RetrieveHostCustomizationsForProfileCompletedEvent, value)));
            }
            remove {
                this.RetrieveHostCustomizationsForProfileCompletedEvent = ((RetrieveHostCustomizationsForProfileCompletedEventHandler)(System.Delegate.Remove(this.RetrieveHostCustomizationsForProfileCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GenerateHostConfigTaskSpec_TaskCompletedEventHandler GenerateHostConfigTaskSpec_TaskCompleted {
            add {
                this.GenerateHostConfigTaskSpec_TaskCompletedEvent = ((GenerateHostConfigTaskSpec_TaskCompletedEventHandler)(System.Delegate.Combine(this.GenerateHostConfigTaskSpec_TaskCompletedEvent, value)));
            }
            remove {
                this.GenerateHostConfigTaskSpec_TaskCompletedEvent = ((GenerateHostConfigTaskSpec_TaskCompletedEventHandler)(System.Delegate.Remove(this.GenerateHostConfigTaskSpec_TaskCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event ApplyEntitiesConfig_TaskCompletedEventHandler ApplyEntitiesConfig_TaskCompleted {
            add {
                this.ApplyEntitiesConfig_TaskCompletedEvent = ((ApplyEntitiesConfig_TaskCompletedEventHandler)(System.Delegate.Combine(this.ApplyEntitiesConfig_TaskCompletedEvent, value)));
            }
            remove {
                this.ApplyEntitiesConfig_TaskCompletedEvent = ((ApplyEntitiesConfig_TaskCompletedEventHandler)(System.Delegate.Remove(this.ApplyEntitiesConfig_TaskCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event RemoveScheduledTaskCompletedEventHandler RemoveScheduledTaskCompleted {
            add {
                this.RemoveScheduledTaskCompletedEvent = ((RemoveScheduledTaskCompletedEventHandler)(System.Delegate.Combine(this.RemoveScheduledTaskCompletedEvent, value)));
            }
            remove {
                this.RemoveScheduledTaskCompletedEvent = ((RemoveScheduledTaskCompletedEventHandler)(System.Delegate.Remove(this.RemoveScheduledTaskCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event ReconfigureScheduledTaskCompletedEventHandler ReconfigureScheduledTaskCompleted {
            add {
                this.ReconfigureScheduledTaskCompletedEvent = ((ReconfigureScheduledTaskCompletedEventHandler)(System.Delegate.Combine(this.ReconfigureScheduledTaskCompletedEvent, value)));
            }
            remove {
                this.ReconfigureScheduledTaskCompletedEvent = ((ReconfigureScheduledTaskCompletedEventHandler)(System.Delegate.Remove(this.ReconfigureScheduledTaskCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event RunScheduledTaskCompletedEventHandler RunScheduledTaskCompleted {
            add {
                this.RunScheduledTaskCompletedEvent = ((RunScheduledTaskCompletedEventHandler)(System.Delegate.Combine(this.RunScheduledTaskCompletedEvent, value)));
            }
            remove {
                this.RunScheduledTaskCompletedEvent = ((RunScheduledTaskCompletedEventHandler)(System.Delegate.Remove(this.RunScheduledTaskCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event CreateScheduledTaskCompletedEventHandler CreateScheduledTaskCompleted {
            add {
                this.CreateScheduledTaskCompletedEvent = ((CreateScheduledTaskCompletedEventHandler)(System.Delegate.Combine(this.CreateScheduledTaskCompletedEvent, value)));
            }
            remove {
                this.CreateScheduledTaskCompletedEvent = ((CreateScheduledTaskCompletedEventHandler)(System.Delegate.Remove(this.CreateScheduledTaskCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event RetrieveEntityScheduledTaskCompletedEventHandler RetrieveEntityScheduledTaskCompleted {
            add {
                this.RetrieveEntityScheduledTaskCompletedEvent = ((RetrieveEntityScheduledTaskCompletedEventHandler)(System.Delegate.Combine(this.RetrieveEntityScheduledTaskCompletedEvent, value)));
            }
            remove {
                this.RetrieveEntityScheduledTaskCompletedEvent = ((RetrieveEntityScheduledTaskCompletedEventHandler)(System.Delegate.Remove(this.RetrieveEntityScheduledTaskCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event CreateObjectScheduledTaskCompletedEventHandler CreateObjectScheduledTaskCompleted {
            add {
                this.CreateObjectScheduledTaskCompletedEvent = ((CreateObjectScheduledTaskCompletedEventHandler)(System.Delegate.Combine(this.CreateObjectScheduledTaskCompletedEvent, value)));
            }
            remove {
                this.CreateObjectScheduledTaskCompletedEvent = ((CreateObjectScheduledTaskCompletedEventHandler)(System.Delegate.Remove(this.CreateObjectScheduledTaskCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event RetrieveObjectScheduledTaskCompletedEventHandler RetrieveObjectScheduledTaskCompleted {
            add {
                this.RetrieveObjectScheduledTaskCompletedEvent = ((RetrieveObjectScheduledTaskCompletedEventHandler)(System.Delegate.Combine(this.RetrieveObjectScheduledTaskCompletedEvent, value)));
            }
            remove {
                this.RetrieveObjectScheduledTaskCompletedEvent = ((RetrieveObjectScheduledTaskCompletedEventHandler)(System.Delegate.Remove(this.RetrieveObjectScheduledTaskCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event prepareVcha_TaskCompletedEventHandler prepareVcha_TaskCompleted {
            add {
                this.prepareVcha_TaskCompletedEvent = ((prepareVcha_TaskCompletedEventHandler)(System.Delegate.Combine(this.prepareVcha_TaskCompletedEvent, value)));
            }
            remove {
                this.prepareVcha_TaskCompletedEvent = ((prepareVcha_TaskCompletedEventHandler)(System.Delegate.Remove(this.prepareVcha_TaskCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event deployVcha_TaskCompletedEventHandler deployVcha_TaskCompleted {
            add {
                this.deployVcha_TaskCompletedEvent = ((deployVcha_TaskCompletedEventHandler)(System.Delegate.Combine(this.deployVcha_TaskCompletedEvent, value)));
            }
            remove {
                this.deployVcha_TaskCompletedEvent = ((deployVcha_TaskCompletedEventHandler)(System.Delegate.Remove(this.deployVcha_TaskCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event configureVcha_TaskCompletedEventHandler configureVcha_TaskCompleted {
            add {
                this.configureVcha_TaskCompletedEvent = ((configureVcha_TaskCompletedEventHandler)(System.Delegate.Combine(this.configureVcha_TaskCompletedEvent, value)));
            }
            remove {
                this.configureVcha_TaskCompletedEvent = ((configureVcha_TaskCompletedEventHandler)(System.Delegate.Remove(this.configureVcha_TaskCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event createPassiveNode_TaskCompletedEventHandler createPassiveNode_TaskCompleted {
            add {
                this.createPassiveNode_TaskCompletedEvent = ((createPassiveNode_TaskCompletedEventHandler)(System.Delegate.Combine(this.createPassiveNode_TaskCompletedEvent, value)));
            }
            remove {
                this.createPassiveNode_TaskCompletedEvent = ((createPassiveNode_TaskCompletedEventHandler)(System.Delegate.Remove(this.createPassiveNode_TaskCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event createWitnessNode_TaskCompletedEventHandler createWitnessNode_TaskCompleted {
            add {
                this.createWitnessNode_TaskCompletedEvent = ((createWitnessNode_TaskCompletedEventHandler)(System.Delegate.Combine(this.createWitnessNode_TaskCompletedEvent, value)));
            }
            remove {
                this.createWitnessNode_TaskCompletedEvent = ((createWitnessNode_TaskCompletedEventHandler)(System.Delegate.Remove(this.createWitnessNode_TaskCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getVchaConfigCompletedEventHandler getVchaConfigCompleted {
            add {
                this.getVchaConfigCompletedEvent = ((getVchaConfigCompletedEventHandler)(System.Delegate.Combine(this.getVchaConfigCompletedEvent, value)));
            }
            remove {
                this.getVchaConfigCompletedEvent = ((getVchaConfigCompletedEventHandler)(System.Delegate.Remove(this.getVchaConfigCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event destroyVcha_TaskCompletedEventHandler destroyVcha_TaskCompleted {
            add {
                this.destroyVcha_TaskCompletedEvent = ((destroyVcha_TaskCompletedEventHandler)(System.Delegate.Combine(this.destroyVcha_TaskCompletedEvent, value)));
            }
            remove {
                this.destroyVcha_TaskCompletedEvent = ((destroyVcha_TaskCompletedEventHandler)(System.Delegate.Remove(this.destroyVcha_TaskCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event setClusterMode_TaskCompletedEventHandler setClusterMode_TaskCompleted {
            add {
                this.setClusterMode_TaskCompletedEvent = ((setClusterMode_TaskCompletedEventHandler)(System.Delegate.Combine(this.setClusterMode_TaskCompletedEvent, value)));
            }
            remove {
                this.setClusterMode_TaskCompletedEvent = ((setClusterMode_TaskCompletedEventHandler)(System.Delegate.Remove(this.setClusterMode_TaskCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getClusterModeCompletedEventHandler getClusterModeCompleted {
            add {
                this.getClusterModeCompletedEvent = ((getClusterModeCompletedEventHandler)(System.Delegate.Combine(this.getClusterModeCompletedEvent, value)));
            }
            remove {
                this.getClusterModeCompletedEvent = ((getClusterModeCompletedEventHandler)(System.Delegate.Remove(this.getClusterModeCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetVchaClusterHealthCompletedEventHandler GetVchaClusterHealthCompleted {
            add {
                this.GetVchaClusterHealthCompletedEvent = ((GetVchaClusterHealthCompletedEventHandler)(System.Delegate.Combine(this.GetVchaClusterHealthCompletedEvent, value)));
            }
            remove {
                this.GetVchaClusterHealthCompletedEvent = ((GetVchaClusterHealthCompletedEventHandler)(System.Delegate.Remove(this.GetVchaClusterHealthCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event initiateFailover_TaskCompletedEventHandler initiateFailover_TaskCompleted {
            add {
                this.initiateFailover_TaskCompletedEvent = ((initiateFailover_TaskCompletedEventHandler)(System.Delegate.Combine(this.initiateFailover_TaskCompletedEvent, value)));
            }
            remove {
                this.initiateFailover_TaskCompletedEvent = ((initiateFailover_TaskCompletedEventHandler)(System.Delegate.Remove(this.initiateFailover_TaskCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event OpenInventoryViewFolderCompletedEventHandler OpenInventoryViewFolderCompleted {
            add {
                this.OpenInventoryViewFolderCompletedEvent = ((OpenInventoryViewFolderCompletedEventHandler)(System.Delegate.Combine(this.OpenInventoryViewFolderCompletedEvent, value)));
            }
            remove {
                this.OpenInventoryViewFolderCompletedEvent = ((OpenInventoryViewFolderCompletedEventHandler)(System.Delegate.Remove(this.OpenInventoryViewFolderCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event CloseInventoryViewFolderCompletedEventHandler CloseInventoryViewFolderCompleted {
            add {
                this.CloseInventoryViewFolderCompletedEvent = ((CloseInventoryViewFolderCompletedEventHandler)(System.Delegate.Combine(this.CloseInventoryViewFolderCompletedEvent, value)));
            }
            remove {
                this.CloseInventoryViewFolderCompletedEvent = ((CloseInventoryViewFolderCompletedEventHandler)(System.Delegate.Remove(this.CloseInventoryViewFolderCompletedEvent, value)));
            }
        }
    }
}
