#pragma warning disable 1591

namespace Brirelio.Elm.Viewgen.Shared.Schema.sd20051002.Binding.SalaryDeclarationTxAB {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20060201/SalaryDeclarationTxAB")]
    public class IType {
        
        private string sVASNrField;
        
        private string aHVAVSNrField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SV-AS-Nr", DataType="NMTOKEN")]
        public string SVASNr {
            get {
                return this.sVASNrField;
            }
            set {
                this.sVASNrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AHV-AVS-Nr", DataType="NMTOKEN")]
        public string AHVAVSNr {
            get {
                return this.aHVAVSNrField;
            }
            set {
                this.aHVAVSNrField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20060201/SalaryDeclarationTxAB")]
    public class EmptyType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20060201/SalaryDeclarationTxAB", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AHV-AVS-Nr")]
        AHVAVSNr,
        
        /// <remarks/>
        DateOfBirth,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SV-AS-Nr")]
        SVASNr,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        unknown,
    }
}

#pragma warning restore 1591
