namespace dravoTra.RfWebService {
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    /// <summary>
    /// SOAP proxy for the RF service. The address is read from GlobalParams._Url on every call, so
    /// it follows the server chosen at login; only logout is called by the program.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RfWebServiceImplServiceSoapBinding", Namespace="http://cosmo.ixridex.com/")]
    public class RfWebServiceImplService : SoapHttpClientProtocol {
        
        /// <summary>
        /// Wrapped style nests param inside a logout element in the request namespace, and the
        /// empty first argument sends an empty SOAPAction header.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://cosmo.ixridex.com/", ResponseNamespace="http://cosmo.ixridex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void logout([XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] baseUserPara param) {
            // No separator is inserted between GlobalParams._Url and the service name, so _Url
            // must already end with a slash: a base ending in ws/ gives ws/RfWebService, while one
            // ending in ws gives wsRfWebService.
            this.Url = BraviLin.GlobalParams._Url + "RfWebService";
            // Invoke looks up the proxy method by this name, so the string must match the C#
            // method name; renaming one without the other fails at run time.
            this.Invoke("logout", new object[] { param });
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class baseUserPara : wmsEntity {
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string password { get; set; }
    }
    
    /// <summary>
    /// factoryCode comes from wmsEntity.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class baseUserDomain : wmsEntity {
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string factoryName { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string warehouseCode { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string warehouseName { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string workareaCode { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string workareaName { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string regionCode { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string regionDesc { get; set; }
    }
    
    // Types the generated wrappers name, with no members: no code reads them, and elements in a
    // reply that a type lacks are skipped when it is read.
    [XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")] public class userInfo { }
    /// <summary>
    /// handResp declares no members, so every child of a reply's return element is dropped on
    /// reading.
    /// </summary>
    [XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")] public class handResp { }
    [XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")] public class wsOdsProOutWxNewOut { }
    [XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")] public class outStorageScanParam { }
    [XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")] public class inventoryConfirmcs { }
    [XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")] public class inventoryConfirmqr { }
    [XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")] public class inPostingPara { }
    [XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")] public class transferCompleteBiggerParam { }
    [XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")] public class scanbar { }
    [XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")] public class rfBaseResult { }
    [XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")] public class odsQianFengDTO { }
    [XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")] public class inventoryGetProductListInDTO { }
    /// <summary>
    /// These two use a different XML namespace from every other type here; their elements match
    /// only while it stays unchanged.
    /// </summary>
    [XmlTypeAttribute(Namespace="http://jalvarex.ixridex.com/")] public class inventoryLoadProductResultDTO { }
    [XmlTypeAttribute(Namespace="http://jalvarex.ixridex.com/")] public class inventoryLoadProductInDTO { }
}
