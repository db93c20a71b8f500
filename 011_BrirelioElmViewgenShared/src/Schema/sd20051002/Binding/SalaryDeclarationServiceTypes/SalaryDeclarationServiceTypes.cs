using Brirelio.Elm.Viewgen.Shared.Schema.sd20051002;
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace Brirelio.Elm.Viewgen.Shared.Schema.sd20051002.Binding.SalaryDeclarationServiceTypes
{
	// Dieser Quellcode wurde automatisch generiert von xsd, Version=2.0.50727.1432.


	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class GenericCustomerIdentificationMultiType {
    
		private string insuranceIDField;
    
		private string insuranceCompanyNameField;
    
		private string customerIdentityField;
    
		private string contractIdentityField;
    
		private NoteType noteField;
    
		private string institutionIDField;
    
		public string InsuranceID {
			get {
				return this.insuranceIDField;
			}
			set {
				this.insuranceIDField = value;
			}
		}
    
		public string InsuranceCompanyName {
			get {
				return this.insuranceCompanyNameField;
			}
			set {
				this.insuranceCompanyNameField = value;
			}
		}
    
		public string CustomerIdentity {
			get {
				return this.customerIdentityField;
			}
			set {
				this.customerIdentityField = value;
			}
		}
    
		public string ContractIdentity {
			get {
				return this.contractIdentityField;
			}
			set {
				this.contractIdentityField = value;
			}
		}
    
		public NoteType Note {
			get {
				return this.noteField;
			}
			set {
				this.noteField = value;
			}
		}
    
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string institutionID {
			get {
				return this.institutionIDField;
			}
			set {
				this.institutionIDField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SuvaCustomerIdentityType {
    
		private string suvaCustomerNumberField;
    
		private string suvaSubNumberField;
    
		private NoteType noteField;
    
		private string institutionIDField;
    
		[System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
		public string SuvaCustomerNumber {
			get {
				return this.suvaCustomerNumberField;
			}
			set {
				this.suvaCustomerNumberField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
		public string SuvaSubNumber {
			get {
				return this.suvaSubNumberField;
			}
			set {
				this.suvaSubNumberField = value;
			}
		}

		public NoteType Note {
			get {
				return this.noteField;
			}
			set {
				this.noteField = value;
			}
		}
    
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string institutionID {
			get {
				return this.institutionIDField;
			}
			set {
				this.institutionIDField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="UVG-LAA-CustomerIdentificationType", Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class UVGLAACustomerIdentificationType {
    
		private SuvaCustomerIdentityType suvaField;
    
		private GenericCustomerIdentificationMultiType[] otherField;
    
		public SuvaCustomerIdentityType Suva {
			get {
				return this.suvaField;
			}
			set {
				this.suvaField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("Other")]
		public GenericCustomerIdentificationMultiType[] Other {
			get {
				return this.otherField;
			}
			set {
				this.otherField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="AHV-AVS-CustomerIdentificationType", Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class AHVAVSCustomerIdentificationType {
    
		private string aKCCBranchNumberField;
    
		private string aKCCCustomerNumberField;
    
		private string aKCCSubNumberField;
    
		private NoteType noteField;
    
		private string institutionIDField;
    
		[System.Xml.Serialization.XmlElementAttribute("AK-CC-BranchNumber", DataType="NMTOKEN")]
		public string AKCCBranchNumber {
			get {
				return this.aKCCBranchNumberField;
			}
			set {
				this.aKCCBranchNumberField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("AK-CC-CustomerNumber")]
		public string AKCCCustomerNumber {
			get {
				return this.aKCCCustomerNumberField;
			}
			set {
				this.aKCCCustomerNumberField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("AK-CC-SubNumber", DataType="NMTOKEN")]
		public string AKCCSubNumber {
			get {
				return this.aKCCSubNumberField;
			}
			set {
				this.aKCCSubNumberField = value;
			}
		}
    
		public NoteType Note {
			get {
				return this.noteField;
			}
			set {
				this.noteField = value;
			}
		}
    
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string institutionID {
			get {
				return this.institutionIDField;
			}
			set {
				this.institutionIDField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class CustomerIdentificationType {
    
		private AHVAVSCustomerIdentificationType[] aHVAVSField;
    
		private UVGLAACustomerIdentificationType uVGLAAField;
    
		private GenericCustomerIdentificationMultiType[] uVGZLAACField;
    
		private GenericCustomerIdentificationMultiType[] kTGAMCField;
    
		private GenericCustomerIdentificationMultiType[] bVGLPPField;
    
		private FAKCAFCustomerIdentificationType[] fAKCAFField;
    
		[System.Xml.Serialization.XmlElementAttribute("AHV-AVS")]
		public AHVAVSCustomerIdentificationType[] AHVAVS {
			get {
				return this.aHVAVSField;
			}
			set {
				this.aHVAVSField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("UVG-LAA")]
		public UVGLAACustomerIdentificationType UVGLAA {
			get {
				return this.uVGLAAField;
			}
			set {
				this.uVGLAAField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("UVGZ-LAAC")]
		public GenericCustomerIdentificationMultiType[] UVGZLAAC {
			get {
				return this.uVGZLAACField;
			}
			set {
				this.uVGZLAACField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("KTG-AMC")]
		public GenericCustomerIdentificationMultiType[] KTGAMC {
			get {
				return this.kTGAMCField;
			}
			set {
				this.kTGAMCField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("BVG-LPP")]
		public GenericCustomerIdentificationMultiType[] BVGLPP {
			get {
				return this.bVGLPPField;
			}
			set {
				this.bVGLPPField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("FAK-CAF")]
		public FAKCAFCustomerIdentificationType[] FAKCAF {
			get {
				return this.fAKCAFField;
			}
			set {
				this.fAKCAFField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class StatisticSalaryType {
    
		private TimePeriodType periodField;
    
		private decimal totalHoursOfWorkField;
    
		private bool totalHoursOfWorkFieldSpecified;
    
		private string totalLessonsOfWorkField;
    
		private decimal grossEarningsField;
    
		private bool grossEarningsFieldSpecified;
    
		private decimal socialContributionsField;
    
		private bool socialContributionsFieldSpecified;
    
		private decimal allowancesField;
    
		private bool allowancesFieldSpecified;
    
		private decimal overtimeField;
    
		private bool overtimeFieldSpecified;
    
		private decimal earnings13thField;
    
		private bool earnings13thFieldSpecified;
    
		private decimal specialPaymentsField;
    
		private bool specialPaymentsFieldSpecified;
    
		private decimal paymentsByThirdField;
    
		private bool paymentsByThirdFieldSpecified;
    
		private decimal laborCostField;
    
		private bool laborCostFieldSpecified;
    
		private decimal extendedBenefitsField;
    
		private bool extendedBenefitsFieldSpecified;
    
		private EducationType educationField;
    
		private SkillType skillField;
    
		private PositionType positionField;
    
		private string activityField;
    
		private WageFormType wageFormField;

		public TimePeriodType Period {
			get {
				return this.periodField;
			}
			set {
				this.periodField = value;
			}
		}
    
		public decimal TotalHoursOfWork {
			get {
				return this.totalHoursOfWorkField;
			}
			set {
				this.totalHoursOfWorkField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TotalHoursOfWorkSpecified {
			get {
				return this.totalHoursOfWorkFieldSpecified;
			}
			set {
				this.totalHoursOfWorkFieldSpecified = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string TotalLessonsOfWork {
			get {
				return this.totalLessonsOfWorkField;
			}
			set {
				this.totalLessonsOfWorkField = value;
			}
		}
    
		public decimal GrossEarnings {
			get {
				return this.grossEarningsField;
			}
			set {
				this.grossEarningsField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool GrossEarningsSpecified {
			get {
				return this.grossEarningsFieldSpecified;
			}
			set {
				this.grossEarningsFieldSpecified = value;
			}
		}
    
		public decimal SocialContributions {
			get {
				return this.socialContributionsField;
			}
			set {
				this.socialContributionsField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SocialContributionsSpecified {
			get {
				return this.socialContributionsFieldSpecified;
			}
			set {
				this.socialContributionsFieldSpecified = value;
			}
		}
    
		public decimal Allowances {
			get {
				return this.allowancesField;
			}
			set {
				this.allowancesField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AllowancesSpecified {
			get {
				return this.allowancesFieldSpecified;
			}
			set {
				this.allowancesFieldSpecified = value;
			}
		}
    
		public decimal Overtime {
			get {
				return this.overtimeField;
			}
			set {
				this.overtimeField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool OvertimeSpecified {
			get {
				return this.overtimeFieldSpecified;
			}
			set {
				this.overtimeFieldSpecified = value;
			}
		}
    
		public decimal Earnings13th {
			get {
				return this.earnings13thField;
			}
			set {
				this.earnings13thField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Earnings13thSpecified {
			get {
				return this.earnings13thFieldSpecified;
			}
			set {
				this.earnings13thFieldSpecified = value;
			}
		}
    
		public decimal SpecialPayments {
			get {
				return this.specialPaymentsField;
			}
			set {
				this.specialPaymentsField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SpecialPaymentsSpecified {
			get {
				return this.specialPaymentsFieldSpecified;
			}
			set {
				this.specialPaymentsFieldSpecified = value;
			}
		}
    
		public decimal PaymentsByThird {
			get {
				return this.paymentsByThirdField;
			}
			set {
				this.paymentsByThirdField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PaymentsByThirdSpecified {
			get {
				return this.paymentsByThirdFieldSpecified;
			}
			set {
				this.paymentsByThirdFieldSpecified = value;
			}
		}
    
		public decimal LaborCost {
			get {
				return this.laborCostField;
			}
			set {
				this.laborCostField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LaborCostSpecified {
			get {
				return this.laborCostFieldSpecified;
			}
			set {
				this.laborCostFieldSpecified = value;
			}
		}
    
		public decimal ExtendedBenefits {
			get {
				return this.extendedBenefitsField;
			}
			set {
				this.extendedBenefitsField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ExtendedBenefitsSpecified {
			get {
				return this.extendedBenefitsFieldSpecified;
			}
			set {
				this.extendedBenefitsFieldSpecified = value;
			}
		}
    
		public EducationType Education {
			get {
				return this.educationField;
			}
			set {
				this.educationField = value;
			}
		}
    
		public SkillType Skill {
			get {
				return this.skillField;
			}
			set {
				this.skillField = value;
			}
		}
    
		public PositionType Position {
			get {
				return this.positionField;
			}
			set {
				this.positionField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string Activity {
			get {
				return this.activityField;
			}
			set {
				this.activityField = value;
			}
		}
    
		public WageFormType WageForm {
			get {
				return this.wageFormField;
			}
			set {
				this.wageFormField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class TimePeriodType {
    
		private System.DateTime fromField;
    
		private System.DateTime untilField;
    
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime from {
			get {
				return this.fromField;
			}
			set {
				this.fromField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime until {
			get {
				return this.untilField;
			}
			set {
				this.untilField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class StandardRemarkType {
    
		private string staffShareThirdCompanyField;
    
		private EmptyType1 childAllowancePerAHVAVSField;
    
		private decimal relocationCostsField;
    
		private bool relocationCostsFieldSpecified;
    
		private GrantType staffShareMarketValueField;
    
		private string staffShareWithoutTaxableIncomeField;
    
		private GrantType privatePartCompanyCarField;
    
		private EmptyType1 companyCarClarifyField;

		public string StaffShareThirdCompany {
			get {
				return this.staffShareThirdCompanyField;
			}
			set {
				this.staffShareThirdCompanyField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("ChildAllowancePerAHV-AVS")]
		public EmptyType1 ChildAllowancePerAHVAVS {
			get {
				return this.childAllowancePerAHVAVSField;
			}
			set {
				this.childAllowancePerAHVAVSField = value;
			}
		}
    
		public decimal RelocationCosts {
			get {
				return this.relocationCostsField;
			}
			set {
				this.relocationCostsField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RelocationCostsSpecified {
			get {
				return this.relocationCostsFieldSpecified;
			}
			set {
				this.relocationCostsFieldSpecified = value;
			}
		}
    
		public GrantType StaffShareMarketValue {
			get {
				return this.staffShareMarketValueField;
			}
			set {
				this.staffShareMarketValueField = value;
			}
		}
    
		public string StaffShareWithoutTaxableIncome {
			get {
				return this.staffShareWithoutTaxableIncomeField;
			}
			set {
				this.staffShareWithoutTaxableIncomeField = value;
			}
		}
    
		public GrantType PrivatePartCompanyCar {
			get {
				return this.privatePartCompanyCarField;
			}
			set {
				this.privatePartCompanyCarField = value;
			}
		}
    
		public EmptyType1 CompanyCarClarify {
			get {
				return this.companyCarClarifyField;
			}
			set {
				this.companyCarClarifyField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class GrantType {

		private System.DateTime allowedField;

		private CantonType cantonField;

		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime Allowed {
			get {
				return this.allowedField;
			}
			set {
				this.allowedField = value;
			}
		}
    
		public CantonType Canton {
			get {
				return this.cantonField;
			}
			set {
				this.cantonField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class LumpSumType {
    
		private decimal representationField;
    
		private bool representationFieldSpecified;
    
		private decimal carField;
    
		private bool carFieldSpecified;
    
		private SortSumType otherField;
    
		public decimal Representation {
			get {
				return this.representationField;
			}
			set {
				this.representationField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RepresentationSpecified {
			get {
				return this.representationFieldSpecified;
			}
			set {
				this.representationFieldSpecified = value;
			}
		}
    
		public decimal Car {
			get {
				return this.carField;
			}
			set {
				this.carField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CarSpecified {
			get {
				return this.carFieldSpecified;
			}
			set {
				this.carFieldSpecified = value;
			}
		}
    
		public SortSumType Other {
			get {
				return this.otherField;
			}
			set {
				this.otherField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SortSumType {
    
		private string textField;
    
		private decimal sumField;
    
		public string Text {
			get {
				return this.textField;
			}
			set {
				this.textField = value;
			}
		}
    
		public decimal Sum {
			get {
				return this.sumField;
			}
			set {
				this.sumField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SortSumOptionalType {

		private string textField;
    
		private decimal sumField;
    
		private bool sumFieldSpecified;
    
		public string Text {
			get {
				return this.textField;
			}
			set {
				this.textField = value;
			}
		}
    
		public decimal Sum {
			get {
				return this.sumField;
			}
			set {
				this.sumField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SumSpecified {
			get {
				return this.sumFieldSpecified;
			}
			set {
				this.sumFieldSpecified = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class EffectiveType {
    
		private decimal travelFoodAccommodationField;
    
		private bool travelFoodAccommodationFieldSpecified;
    
		private SortSumOptionalType otherField;
    
		public decimal TravelFoodAccommodation {
			get {
				return this.travelFoodAccommodationField;
			}
			set {
				this.travelFoodAccommodationField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TravelFoodAccommodationSpecified {
			get {
				return this.travelFoodAccommodationFieldSpecified;
			}
			set {
				this.travelFoodAccommodationFieldSpecified = value;
			}
		}
    
		public SortSumOptionalType Other {
			get {
				return this.otherField;
			}
			set {
				this.otherField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ChargesType {
    
		private EffectiveType effectiveField;
    
		private LumpSumType lumpSumField;
    
		private decimal educationField;
    
		private bool educationFieldSpecified;
    
		public EffectiveType Effective {
			get {
				return this.effectiveField;
			}
			set {
				this.effectiveField = value;
			}
		}
    
		public LumpSumType LumpSum {
			get {
				return this.lumpSumField;
			}
			set {
				this.lumpSumField = value;
			}
		}
    
		public decimal Education {
			get {
				return this.educationField;
			}
			set {
				this.educationField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EducationSpecified {
			get {
				return this.educationFieldSpecified;
			}
			set {
				this.educationFieldSpecified = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ChargesRuleType {
    
		private object itemField;
    
		[System.Xml.Serialization.XmlElementAttribute("Guidance", typeof(EmptyType1))]
		[System.Xml.Serialization.XmlElementAttribute("WithRegulation", typeof(GrantType))]
		public object Item {
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="BVG-LPP-ContributionType", Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class BVGLPPContributionType {
    
		private decimal regularField;
    
		private bool regularFieldSpecified;
    
		private decimal purchaseField;
    
		private bool purchaseFieldSpecified;
    
		public decimal Regular {
			get {
				return this.regularField;
			}
			set {
				this.regularField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RegularSpecified {
			get {
				return this.regularFieldSpecified;
			}
			set {
				this.regularFieldSpecified = value;
			}
		}
    
		public decimal Purchase {
			get {
				return this.purchaseField;
			}
			set {
				this.purchaseField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PurchaseSpecified {
			get {
				return this.purchaseFieldSpecified;
			}
			set {
				this.purchaseFieldSpecified = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class FringeBenefitsType {
    
		private decimal foodLodgingField;
    
		private bool foodLodgingFieldSpecified;
    
		private decimal companyCarField;
    
		private bool companyCarFieldSpecified;
    
		private SortSumType otherField;
    
		public decimal FoodLodging {
			get {
				return this.foodLodgingField;
			}
			set {
				this.foodLodgingField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool FoodLodgingSpecified {
			get {
				return this.foodLodgingFieldSpecified;
			}
			set {
				this.foodLodgingFieldSpecified = value;
			}
		}
    
		public decimal CompanyCar {
			get {
				return this.companyCarField;
			}
			set {
				this.companyCarField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CompanyCarSpecified {
			get {
				return this.companyCarFieldSpecified;
			}
			set {
				this.companyCarFieldSpecified = value;
			}
		}
    
		public SortSumType Other {
			get {
				return this.otherField;
			}
			set {
				this.otherField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.Xml.Serialization.XmlRootAttribute("TaxSalary", Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class TaxSalaryType {
    
		private TimePeriodType periodField;
    
		private EmptyType1 freeTransportField;
    
		private EmptyType1 canteenLunchCheckField;
    
		private decimal incomeField;
    
		private bool incomeFieldSpecified;
    
		private FringeBenefitsType fringeBenefitsField;
    
		private SortSumType sporadicBenefitsField;
    
		private SortSumType capitalPaymentField;
    
		private decimal ownershipRightField;
    
		private bool ownershipRightFieldSpecified;
    
		private decimal boardOfDirectorsRemunerationField;
    
		private bool boardOfDirectorsRemunerationFieldSpecified;
    
		private SortSumType otherBenefitsField;
    
		private decimal grossIncomeField;
    
		private decimal aHVALVNBUVAVSACAANPContributionField;
    
		private bool aHVALVNBUVAVSACAANPContributionFieldSpecified;
    
		private BVGLPPContributionType bVGLPPContributionField;
    
		private decimal netIncomeField;
    
		private decimal deductionAtSourceField;
    
		private bool deductionAtSourceFieldSpecified;
    
		private ChargesRuleType chargesRuleField;
    
		private ChargesType chargesField;
    
		private string otherFringeBenefitsField;
    
		private StandardRemarkType standardRemarkField;
    
		private string remarkField;

		public TimePeriodType Period {
			get {
				return this.periodField;
			}
			set {
				this.periodField = value;
			}
		}
    
		public EmptyType1 FreeTransport {
			get {
				return this.freeTransportField;
			}
			set {
				this.freeTransportField = value;
			}
		}
    
		public EmptyType1 CanteenLunchCheck {
			get {
				return this.canteenLunchCheckField;
			}
			set {
				this.canteenLunchCheckField = value;
			}
		}
    
		public decimal Income {
			get {
				return this.incomeField;
			}
			set {
				this.incomeField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IncomeSpecified {
			get {
				return this.incomeFieldSpecified;
			}
			set {
				this.incomeFieldSpecified = value;
			}
		}
    
		public FringeBenefitsType FringeBenefits {
			get {
				return this.fringeBenefitsField;
			}
			set {
				this.fringeBenefitsField = value;
			}
		}
    
		public SortSumType SporadicBenefits {
			get {
				return this.sporadicBenefitsField;
			}
			set {
				this.sporadicBenefitsField = value;
			}
		}
    
		public SortSumType CapitalPayment {
			get {
				return this.capitalPaymentField;
			}
			set {
				this.capitalPaymentField = value;
			}
		}
    
		public decimal OwnershipRight {
			get {
				return this.ownershipRightField;
			}
			set {
				this.ownershipRightField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool OwnershipRightSpecified {
			get {
				return this.ownershipRightFieldSpecified;
			}
			set {
				this.ownershipRightFieldSpecified = value;
			}
		}
    
		public decimal BoardOfDirectorsRemuneration {
			get {
				return this.boardOfDirectorsRemunerationField;
			}
			set {
				this.boardOfDirectorsRemunerationField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool BoardOfDirectorsRemunerationSpecified {
			get {
				return this.boardOfDirectorsRemunerationFieldSpecified;
			}
			set {
				this.boardOfDirectorsRemunerationFieldSpecified = value;
			}
		}
    
		public SortSumType OtherBenefits {
			get {
				return this.otherBenefitsField;
			}
			set {
				this.otherBenefitsField = value;
			}
		}
    
		public decimal GrossIncome {
			get {
				return this.grossIncomeField;
			}
			set {
				this.grossIncomeField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("AHV-ALV-NBUV-AVS-AC-AANP-Contribution")]
		public decimal AHVALVNBUVAVSACAANPContribution {
			get {
				return this.aHVALVNBUVAVSACAANPContributionField;
			}
			set {
				this.aHVALVNBUVAVSACAANPContributionField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AHVALVNBUVAVSACAANPContributionSpecified {
			get {
				return this.aHVALVNBUVAVSACAANPContributionFieldSpecified;
			}
			set {
				this.aHVALVNBUVAVSACAANPContributionFieldSpecified = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("BVG-LPP-Contribution")]
		public BVGLPPContributionType BVGLPPContribution {
			get {
				return this.bVGLPPContributionField;
			}
			set {
				this.bVGLPPContributionField = value;
			}
		}
    
		public decimal NetIncome {
			get {
				return this.netIncomeField;
			}
			set {
				this.netIncomeField = value;
			}
		}
    
		public decimal DeductionAtSource {
			get {
				return this.deductionAtSourceField;
			}
			set {
				this.deductionAtSourceField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DeductionAtSourceSpecified {
			get {
				return this.deductionAtSourceFieldSpecified;
			}
			set {
				this.deductionAtSourceFieldSpecified = value;
			}
		}
    
		public ChargesRuleType ChargesRule {
			get {
				return this.chargesRuleField;
			}
			set {
				this.chargesRuleField = value;
			}
		}
    
		public ChargesType Charges {
			get {
				return this.chargesField;
			}
			set {
				this.chargesField = value;
			}
		}
    
		public string OtherFringeBenefits {
			get {
				return this.otherFringeBenefitsField;
			}
			set {
				this.otherFringeBenefitsField = value;
			}
		}
    
		public StandardRemarkType StandardRemark {
			get {
				return this.standardRemarkField;
			}
			set {
				this.standardRemarkField = value;
			}
		}
    
		public string Remark {
			get {
				return this.remarkField;
			}
			set {
				this.remarkField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.Xml.Serialization.XmlRootAttribute("TaxAnnuity", Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class TaxAnnuityType {
    
		private TimePeriodType periodField;
    
		private decimal incomeField;
    
		private decimal grossIncomeField;
    
		private decimal netIncomeField;

		public TimePeriodType Period {
			get {
				return this.periodField;
			}
			set {
				this.periodField = value;
			}
		}
    
		public decimal Income {
			get {
				return this.incomeField;
			}
			set {
				this.incomeField = value;
			}
		}
    
		public decimal GrossIncome {
			get {
				return this.grossIncomeField;
			}
			set {
				this.grossIncomeField = value;
			}
		}
    
		public decimal NetIncome {
			get {
				return this.netIncomeField;
			}
			set {
				this.netIncomeField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class TaxSalariesType {
    
		private TaxAnnuityType[] taxAnnuityField;
    
		private TaxSalaryType[] taxSalaryField;
    
		[System.Xml.Serialization.XmlElementAttribute("TaxAnnuity")]
		public TaxAnnuityType[] TaxAnnuity {
			get {
				return this.taxAnnuityField;
			}
			set {
				this.taxAnnuityField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("TaxSalary")]
		public TaxSalaryType[] TaxSalary {
			get {
				return this.taxSalaryField;
			}
			set {
				this.taxSalaryField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="FAK-CAF-SalaryType", Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class FAKCAFSalaryType {
    
		private TimePeriodType fAKCAFPeriodField;
    
		private decimal fAKCAFContributorySalaryField;
    
		private decimal fAKCAFFamilyIncomeSupplementField;
    
		private bool fAKCAFFamilyIncomeSupplementFieldSpecified;
    
		private CantonType fAKCAFWorkplaceCantonField;
    
		[System.Xml.Serialization.XmlElementAttribute("FAK-CAF-Period")]
		public TimePeriodType FAKCAFPeriod {
			get {
				return this.fAKCAFPeriodField;
			}
			set {
				this.fAKCAFPeriodField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("FAK-CAF-ContributorySalary")]
		public decimal FAKCAFContributorySalary {
			get {
				return this.fAKCAFContributorySalaryField;
			}
			set {
				this.fAKCAFContributorySalaryField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("FAK-CAF-FamilyIncomeSupplement")]
		public decimal FAKCAFFamilyIncomeSupplement {
			get {
				return this.fAKCAFFamilyIncomeSupplementField;
			}
			set {
				this.fAKCAFFamilyIncomeSupplementField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool FAKCAFFamilyIncomeSupplementSpecified {
			get {
				return this.fAKCAFFamilyIncomeSupplementFieldSpecified;
			}
			set {
				this.fAKCAFFamilyIncomeSupplementFieldSpecified = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("FAK-CAF-WorkplaceCanton")]
		public CantonType FAKCAFWorkplaceCanton {
			get {
				return this.fAKCAFWorkplaceCantonField;
			}
			set {
				this.fAKCAFWorkplaceCantonField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="BVG-LPP-SalaryType", Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class BVGLPPSalaryType {
    
		private TimePeriodType accountingTimeField;
    
		private string bVGLPPCodeField;
    
		private decimal bVGLPPAHVAVSSalaryField;
    
		private string institutionIDRefField;

		public TimePeriodType AccountingTime {
			get {
				return this.accountingTimeField;
			}
			set {
				this.accountingTimeField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("BVG-LPP-Code", DataType="NMTOKEN")]
		public string BVGLPPCode {
			get {
				return this.bVGLPPCodeField;
			}
			set {
				this.bVGLPPCodeField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("BVG-LPP-AHV-AVS-Salary")]
		public decimal BVGLPPAHVAVSSalary {
			get {
				return this.bVGLPPAHVAVSSalaryField;
			}
			set {
				this.bVGLPPAHVAVSSalaryField = value;
			}
		}
    
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string institutionIDRef {
			get {
				return this.institutionIDRefField;
			}
			set {
				this.institutionIDRefField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="KTG-AMC-SalaryType", Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class KTGAMCSalaryType {
    
		private TimePeriodType accountingTimeField;
    
		private string kTGAMCCodeField;
    
		private decimal referenceAHVAVSSalaryField;
    
		private decimal kTGAMCContributorySalaryField;
    
		private string institutionIDRefField;
    
		public TimePeriodType AccountingTime {
			get {
				return this.accountingTimeField;
			}
			set {
				this.accountingTimeField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("KTG-AMC-Code", DataType="NMTOKEN")]
		public string KTGAMCCode {
			get {
				return this.kTGAMCCodeField;
			}
			set {
				this.kTGAMCCodeField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("Reference-AHV-AVS-Salary")]
		public decimal ReferenceAHVAVSSalary {
			get {
				return this.referenceAHVAVSSalaryField;
			}
			set {
				this.referenceAHVAVSSalaryField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("KTG-AMC-ContributorySalary")]
		public decimal KTGAMCContributorySalary {
			get {
				return this.kTGAMCContributorySalaryField;
			}
			set {
				this.kTGAMCContributorySalaryField = value;
			}
		}
    
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string institutionIDRef {
			get {
				return this.institutionIDRefField;
			}
			set {
				this.institutionIDRefField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="UVGZ-LAAC-SalaryType", Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class UVGZLAACSalaryType {
    
		private TimePeriodType accountingTimeField;
    
		private string uVGZLAACCodeField;
    
		private decimal uVGZLAACBaseSalaryField;
    
		private decimal uVGZLAACContributorySalaryField;
    
		private string institutionIDRefField;
    
		public TimePeriodType AccountingTime {
			get {
				return this.accountingTimeField;
			}
			set {
				this.accountingTimeField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("UVGZ-LAAC-Code", DataType="NMTOKEN")]
		public string UVGZLAACCode {
			get {
				return this.uVGZLAACCodeField;
			}
			set {
				this.uVGZLAACCodeField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("UVGZ-LAAC-BaseSalary")]
		public decimal UVGZLAACBaseSalary {
			get {
				return this.uVGZLAACBaseSalaryField;
			}
			set {
				this.uVGZLAACBaseSalaryField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("UVGZ-LAAC-ContributorySalary")]
		public decimal UVGZLAACContributorySalary {
			get {
				return this.uVGZLAACContributorySalaryField;
			}
			set {
				this.uVGZLAACContributorySalaryField = value;
			}
		}
    
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string institutionIDRef {
			get {
				return this.institutionIDRefField;
			}
			set {
				this.institutionIDRefField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="UVG-LAA-SalaryType", Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class UVGLAASalaryType {
    
		private TimePeriodType accountingTimeField;
    
		private string uVGLAACodeField;
    
		private decimal uVGLAAGrossSalaryField;
    
		private decimal uVGLAABaseSalaryField;
    
		private decimal uVGLAAContributorySalaryField;
    
		private string institutionIDRefField;
    
		public TimePeriodType AccountingTime {
			get {
				return this.accountingTimeField;
			}
			set {
				this.accountingTimeField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("UVG-LAA-Code", DataType="NMTOKEN")]
		public string UVGLAACode {
			get {
				return this.uVGLAACodeField;
			}
			set {
				this.uVGLAACodeField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("UVG-LAA-GrossSalary")]
		public decimal UVGLAAGrossSalary {
			get {
				return this.uVGLAAGrossSalaryField;
			}
			set {
				this.uVGLAAGrossSalaryField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("UVG-LAA-BaseSalary")]
		public decimal UVGLAABaseSalary {
			get {
				return this.uVGLAABaseSalaryField;
			}
			set {
				this.uVGLAABaseSalaryField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("UVG-LAA-ContributorySalary")]
		public decimal UVGLAAContributorySalary {
			get {
				return this.uVGLAAContributorySalaryField;
			}
			set {
				this.uVGLAAContributorySalaryField = value;
			}
		}
    
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string institutionIDRef {
			get {
				return this.institutionIDRefField;
			}
			set {
				this.institutionIDRefField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="AHV-AVS-SalaryType", Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class AHVAVSSalaryType {
    
		private TimePeriodType accountingTimeField;
    
		private decimal aHVAVSIncomeField;
    
		private decimal aHVAVSOpenField;
    
		private bool aHVAVSOpenFieldSpecified;
    
		private decimal aLVACIncomeField;
    
		private decimal aLVZACSIncomeField;
    
		private bool aLVZACSIncomeFieldSpecified;
    
		private decimal aLVACOpenField;
    
		private bool aLVACOpenFieldSpecified;
    
		private string institutionIDRefField;
    
		public TimePeriodType AccountingTime {
			get {
				return this.accountingTimeField;
			}
			set {
				this.accountingTimeField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("AHV-AVS-Income")]
		public decimal AHVAVSIncome {
			get {
				return this.aHVAVSIncomeField;
			}
			set {
				this.aHVAVSIncomeField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("AHV-AVS-Open")]
		public decimal AHVAVSOpen {
			get {
				return this.aHVAVSOpenField;
			}
			set {
				this.aHVAVSOpenField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AHVAVSOpenSpecified {
			get {
				return this.aHVAVSOpenFieldSpecified;
			}
			set {
				this.aHVAVSOpenFieldSpecified = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("ALV-AC-Income")]
		public decimal ALVACIncome {
			get {
				return this.aLVACIncomeField;
			}
			set {
				this.aLVACIncomeField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("ALVZ-ACS-Income")]
		public decimal ALVZACSIncome {
			get {
				return this.aLVZACSIncomeField;
			}
			set {
				this.aLVZACSIncomeField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ALVZACSIncomeSpecified {
			get {
				return this.aLVZACSIncomeFieldSpecified;
			}
			set {
				this.aLVZACSIncomeFieldSpecified = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("ALV-AC-Open")]
		public decimal ALVACOpen {
			get {
				return this.aLVACOpenField;
			}
			set {
				this.aLVACOpenField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ALVACOpenSpecified {
			get {
				return this.aLVACOpenFieldSpecified;
			}
			set {
				this.aLVACOpenFieldSpecified = value;
			}
		}
    
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string institutionIDRef {
			get {
				return this.institutionIDRefField;
			}
			set {
				this.institutionIDRefField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class WorkingTimeType {
    
		private object itemField;

		[System.Xml.Serialization.XmlElementAttribute("WeeklyLessons", typeof(string), DataType="integer")]
		[System.Xml.Serialization.XmlElementAttribute("WeeklyHours", typeof(decimal))]
		public object Item {
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class WorkType {
    
		private WorkingTimeType workingTimeField;
    
		private string activityRateField;
    
		private string yearsOfServiceField;
    
		private System.DateTime withdrawalDateField;
    
		private bool withdrawalDateFieldSpecified;
    
		private CantonType workplaceCantonField;
    
		private EmptyType1 agriculturalEmployeeField;
    
		private EmptyType1 apprenticeField;

		public WorkingTimeType WorkingTime {
			get {
				return this.workingTimeField;
			}
			set {
				this.workingTimeField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string ActivityRate {
			get {
				return this.activityRateField;
			}
			set {
				this.activityRateField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string YearsOfService {
			get {
				return this.yearsOfServiceField;
			}
			set {
				this.yearsOfServiceField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime WithdrawalDate {
			get {
				return this.withdrawalDateField;
			}
			set {
				this.withdrawalDateField = value;
			}
		}
    
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool WithdrawalDateSpecified {
			get {
				return this.withdrawalDateFieldSpecified;
			}
			set {
				this.withdrawalDateFieldSpecified = value;
			}
		}
    
		public CantonType WorkplaceCanton {
			get {
				return this.workplaceCantonField;
			}
			set {
				this.workplaceCantonField = value;
			}
		}
    
		public EmptyType1 AgriculturalEmployee {
			get {
				return this.agriculturalEmployeeField;
			}
			set {
				this.agriculturalEmployeeField = value;
			}
		}
    
		public EmptyType1 Apprentice {
			get {
				return this.apprenticeField;
			}
			set {
				this.apprenticeField = value;
			}
		}
	}
    
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SV-AS-AHV-AVS-NumberType", Namespace="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SVASAHVAVSNumberType {
    
		private string sVASNumberField;
    
		private string aHVAVSNumberField;
    
		[System.Xml.Serialization.XmlElementAttribute("SV-AS-Number", DataType="NMTOKEN")]
		public string SVASNumber {
			get {
				return this.sVASNumberField;
			}
			set {
				this.sVASNumberField = value;
			}
		}
    
		[System.Xml.Serialization.XmlElementAttribute("AHV-AVS-Number", DataType="NMTOKEN")]
		public string AHVAVSNumber {
			get {
				return this.aHVAVSNumberField;
			}
			set {
				this.aHVAVSNumberField = value;
			}
		}
	}
}
