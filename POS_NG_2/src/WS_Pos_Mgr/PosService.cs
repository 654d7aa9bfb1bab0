#pragma warning disable 1591

namespace POS_NG_2.WS_Pos_Mgr {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PosServiceSoap", Namespace="http://posmanager.com/")]
    public class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public PosService() {
            this.Url = global::POS_NG_2.Properties.Settings.Default.POS_NG_2_WS_Pos_Mgr_PosService;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posmanager.com/GetInfoScreenSavers", RequestNamespace="http://posmanager.com/", ResponseNamespace="http://posmanager.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoScreenSaver[] GetInfoScreenSavers(int clientId) {
            object[] results = this.Invoke("GetInfoScreenSavers", new object[] {
                        clientId});
            return ((InfoScreenSaver[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posmanager.com/GetImageByScreenSaverId", RequestNamespace="http://posmanager.com/", ResponseNamespace="http://posmanager.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetImageByScreenSaverId(int id) {
            object[] results = this.Invoke("GetImageByScreenSaverId", new object[] {
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posmanager.com/GetInfoBanners", RequestNamespace="http://posmanager.com/", ResponseNamespace="http://posmanager.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoBanner[] GetInfoBanners(int clientId) {
            object[] results = this.Invoke("GetInfoBanners", new object[] {
                        clientId});
            return ((InfoBanner[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posmanager.com/GetImageByBannerId", RequestNamespace="http://posmanager.com/", ResponseNamespace="http://posmanager.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetImageByBannerId(int id) {
            object[] results = this.Invoke("GetImageByBannerId", new object[] {
                        id});
            return ((byte[])(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://posmanager.com/")]
    public partial class InfoScreenSaver {
        
        private int screenSaverIdField;
        
        private System.DateTime screenSaverStartDateField;
        
        private System.DateTime screenSaverEndDateField;
        
        private int screenSaverDurationField;
        
        private bool enabledField;
        
        /// <remarks/>
        public int ScreenSaverId {
            get {
                return this.screenSaverIdField;
            }
            set {
                this.screenSaverIdField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ScreenSaverStartDate {
            get {
                return this.screenSaverStartDateField;
            }
            set {
                this.screenSaverStartDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ScreenSaverEndDate {
            get {
                return this.screenSaverEndDateField;
            }
            set {
                this.screenSaverEndDateField = value;
            }
        }
        
        /// <remarks/>
        public int ScreenSaverDuration {
            get {
                return this.screenSaverDurationField;
            }
            set {
                this.screenSaverDurationField = value;
            }
        }
        
        /// <remarks/>
        public bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://posmanager.com/")]
    public partial class InfoBanner {
        
        private int bannerIdField;
        
        private System.DateTime bannerStartDateField;
        
        private System.DateTime bannerEndDateField;
        
        private int bannerDurationField;
        
        private bool enabledField;
        
        /// <remarks/>
        public int BannerId {
            get {
                return this.bannerIdField;
            }
            set {
                this.bannerIdField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime BannerStartDate {
            get {
                return this.bannerStartDateField;
            }
            set {
                this.bannerStartDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime BannerEndDate {
            get {
                return this.bannerEndDateField;
            }
            set {
                this.bannerEndDateField = value;
            }
        }
        
        /// <remarks/>
        public int BannerDuration {
            get {
                return this.bannerDurationField;
            }
            set {
                this.bannerDurationField = value;
            }
        }
        
        /// <remarks/>
        public bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
    }
}

#pragma warning restore 1591
