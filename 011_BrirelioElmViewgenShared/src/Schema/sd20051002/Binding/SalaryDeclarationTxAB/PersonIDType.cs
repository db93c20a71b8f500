#pragma warning disable 1591

namespace Brirelio.Elm.Viewgen.Shared.Schema.sd20051002.Binding.SalaryDeclarationTxAB {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20060201/SalaryDeclarationTxAB")]
    public class PersonIDType {
        
        private object itemField;

        private ItemChoiceType itemElementNameField;
        
        private string lastnameField;
        
        private string firstnameField;
        
        private string zIPField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AHV-AVS-Nr", typeof(string), DataType="NMTOKEN")]
        [System.Xml.Serialization.XmlElementAttribute("DateOfBirth", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("SV-AS-Nr", typeof(string), DataType="NMTOKEN")]
        [System.Xml.Serialization.XmlElementAttribute("I", typeof(IType))]
        [System.Xml.Serialization.XmlElementAttribute("unknown", typeof(EmptyType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]        
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Lastname {
            get {
                return this.lastnameField;
            }
            set {
                this.lastnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Firstname {
            get {
                return this.firstnameField;
            }
            set {
                this.firstnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ZIP {
            get {
                return this.zIPField;
            }
            set {
                this.zIPField = value;
            }
        }
    }
}

#pragma warning restore 1591
