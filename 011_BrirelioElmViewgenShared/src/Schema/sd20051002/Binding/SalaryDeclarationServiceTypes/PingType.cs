#pragma warning disable 1591

namespace Brirelio.Elm.Viewgen.Shared.Schema.sd20051002.Binding.SalaryDeclarationServiceTypes {
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("Ping", Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclarationServiceTypes", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclarationServiceTypes")]
    public class PingType {
        
        private string echoField;
        
        /// <remarks/>
        public string Echo {
            get {
                return this.echoField;
            }
            set {
                this.echoField = value;
            }
        }
    }
}

#pragma warning restore 1591
