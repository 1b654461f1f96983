namespace VsanHealthProxyService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void WaitForUpdatesCompletedEventHandler(object sender, WaitForUpdatesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void WaitForUpdatesExCompletedEventHandler(object sender, WaitForUpdatesExCompletedEventArgs e);

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public enum WeekOfMonth {
        
        /// <remarks/>
        first,
        
        /// <remarks/>
        second,
        
        /// <remarks/>
        third,
        
        /// <remarks/>
        fourth,
        
        /// <remarks/>
        last,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void XmlToCustomizationSpecItemCompletedEventHandler(object sender, XmlToCustomizationSpecItemCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void ZeroFillVirtualDisk_TaskCompletedEventHandler(object sender, ZeroFillVirtualDisk_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void configureVcha_TaskCompletedEventHandler(object sender, configureVcha_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void createPassiveNode_TaskCompletedEventHandler(object sender, createPassiveNode_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void createWitnessNode_TaskCompletedEventHandler(object sender, createWitnessNode_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void deployVcha_TaskCompletedEventHandler(object sender, deployVcha_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void destroyVcha_TaskCompletedEventHandler(object sender, destroyVcha_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void fetchSoftwarePackagesCompletedEventHandler(object sender, fetchSoftwarePackagesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void getClusterModeCompletedEventHandler(object sender, getClusterModeCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void getVchaConfigCompletedEventHandler(object sender, getVchaConfigCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void initiateFailover_TaskCompletedEventHandler(object sender, initiateFailover_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void installDateCompletedEventHandler(object sender, installDateCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void prepareVcha_TaskCompletedEventHandler(object sender, prepareVcha_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void queryDatacenterConfigOptionDescriptorCompletedEventHandler(object sender, queryDatacenterConfigOptionDescriptorCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void reloadVirtualMachineFromPath_TaskCompletedEventHandler(object sender, reloadVirtualMachineFromPath_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void setClusterMode_TaskCompletedEventHandler(object sender, setClusterMode_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void setCustomValueCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void unregisterVApp_TaskCompletedEventHandler(object sender, unregisterVApp_TaskCompletedEventArgs e);
}
