/*
 * Maps a row of dbo.Reports to an entity holding a report's stored layout bytes, naming and
 * grouping text, two address strings, four boolean switches and an optional company id. Five
 * RelatedEntityList properties and one CompanyInformation reference connect it to criteria fields,
 * data sources, design parameters, filters, sorts and company data. Each of these names a Reports
 * property on the related type as its inverse. Every accessor simply reads or writes a private
 * field, so this class never checks or normalizes values; the verifier and display attributes are
 * metadata for other code to read.
 */
namespace braneTra.Reports.Model
{
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Data.SqlTypes;
	using System.Runtime.Serialization;
	using IdeaBlade.EntityModel;
	using IdeaBlade.Validation;
	using braneTra.BaseModel;

	/// <summary>
	/// The empty constructor leaves the strings and Layout null, the four bools false, ReportId 0,
	/// CompanyInformationId null and all six navigation fields null. The nested EntityPropertyNames
	/// constants hold the same text as the property names, so they must be kept identical when a
	/// property is renamed.
	/// </summary>
	[TableAttribute("Reports", Schema = "dbo")]
	public class Report: braneTra.BaseModel.EntityBase
	{
		/// <summary>
		/// Constructs an initialized instance of the <see cref="Report"/> class.
		/// </summary>
		public Report()
		{
		}

		/// <summary>
		/// Contains static constants for all entity property names.
		/// </summary>
		public class EntityPropertyNames
		{
			///<summary>The name of the <see cref="ReportId"/> property.</summary>
			public const string ReportId = "ReportId";
			///<summary>The name of the <see cref="Layout"/> property.</summary>
			public const string Layout = "Layout";
			///<summary>The name of the <see cref="Name"/> property.</summary>
			public const string Name = "Name";
			///<summary>The name of the <see cref="Group"/> property.</summary>
			public const string Group = "Group";
			///<summary>The name of the <see cref="BuilderServiceAddress"/> property.</summary>
			public const string BuilderServiceAddress = "BuilderServiceAddress";
			///<summary>The name of the <see cref="WebViewerAddress"/> property.</summary>
			public const string WebViewerAddress = "WebViewerAddress";
			///<summary>The name of the <see cref="AllowChangeFieldname"/> property.</summary>
			public const string AllowChangeFieldname = "AllowChangeFieldname";
			///<summary>The name of the <see cref="AllowRemoveFieldname"/> property.</summary>
			public const string AllowRemoveFieldname = "AllowRemoveFieldname";
			///<summary>The name of the <see cref="AllowAddFieldname"/> property.</summary>
			public const string AllowAddFieldname = "AllowAddFieldname";
			///<summary>The name of the <see cref="Description"/> property.</summary>
			public const string Description = "Description";
			///<summary>The name of the <see cref="CompanyInformationId"/> property.</summary>
			public const string CompanyInformationId = "CompanyInformationId";
			///<summary>The name of the <see cref="UseAllAndOperator"/> property.</summary>
			public const string UseAllAndOperator = "UseAllAndOperator";
			///<summary>The name of the <see cref="CompanyInformations"/> property.</summary>
			public const string CompanyInformations = "CompanyInformations";
			///<summary>The name of the <see cref="CriteriaFields"/> property.</summary>
			public const string CriteriaFields = "CriteriaFields";
			///<summary>The name of the <see cref="Datasources"/> property.</summary>
			public const string Datasources = "Datasources";
			///<summary>The name of the <see cref="DesignParameters"/> property.</summary>
			public const string DesignParameters = "DesignParameters";
			///<summary>The name of the <see cref="Filters"/> property.</summary>
			public const string Filters = "Filters";
			///<summary>The name of the <see cref="Sorts"/> property.</summary>
			public const string Sorts = "Sorts";
		}

		/// <summary>
		/// This is an identity key, so the database assigns it on insert and a Report that has not
		/// been saved reads 0 here. The required-value marker names Report_ReportId as the resource
		/// key for its message.
		/// </summary>
		private int reportId;
		///<summary>The identifier of this instance.</summary>
		[DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
		[Bindable(true, BindingDirection.TwoWay)]
		[DisplayAttribute(Name = "ReportId", AutoGenerateField = true)]
		[DataMemberAttribute]
		[KeyAttribute]
		[RequiredValueVerifierAttribute(ErrorMessageResourceName = "Report_ReportId")]
		[ColumnAttribute("ReportId")]
		[EditableAttribute(true)]
		public int ReportId
		{
			get
			{
				return this.reportId;
			}
			set
			{
				this.reportId = value;
			}
		}

		/// <summary>
		/// The getter returns the stored array itself, not a copy, so writing into the returned
		/// bytes changes this entity's layout without going through the setter. To replace the
		/// layout, assign a new array. This class never interprets the bytes.
		/// </summary>
		private byte[] layout;
		[Bindable(true, BindingDirection.TwoWay)]
		[DisplayAttribute(Name = "Layout", AutoGenerateField = true)]
		[DataMemberAttribute]
		[ColumnAttribute("Layout")]
		[EditableAttribute(true)]
		public byte[] Layout
		{
			get
			{
				return this.layout;
			}
			set
			{
				this.layout = value;
			}
		}

		private string name;
		[Bindable(true, BindingDirection.TwoWay)]
		[DisplayAttribute(Name = "Name", AutoGenerateField = true)]
		[DataMemberAttribute]
		[ColumnAttribute("Name")]
		[EditableAttribute(true)]
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		private string group;
		[Bindable(true, BindingDirection.TwoWay)]
		[DisplayAttribute(Name = "Group", AutoGenerateField = true)]
		[DataMemberAttribute]
		[ColumnAttribute("Group")]
		[EditableAttribute(true)]
		public string Group
		{
			get
			{
				return this.group;
			}
			set
			{
				this.group = value;
			}
		}

		/// <summary>
		/// Both address properties are plain strings with no format check in the setter, so
		/// whatever text is assigned is what is held and later read.
		/// </summary>
		private string builderServiceAddress;
		[Bindable(true, BindingDirection.TwoWay)]
		[DisplayAttribute(Name = "BuilderServiceAddress", AutoGenerateField = true)]
		[DataMemberAttribute]
		[ColumnAttribute("BuilderServiceAddress")]
		[EditableAttribute(true)]
		public string BuilderServiceAddress
		{
			get
			{
				return this.builderServiceAddress;
			}
			set
			{
				this.builderServiceAddress = value;
			}
		}

		private string webViewerAddress;
		[Bindable(true, BindingDirection.TwoWay)]
		[DisplayAttribute(Name = "WebViewerAddress", AutoGenerateField = true)]
		[DataMemberAttribute]
		[ColumnAttribute("WebViewerAddress")]
		[EditableAttribute(true)]
		public string WebViewerAddress
		{
			get
			{
				return this.webViewerAddress;
			}
			set
			{
				this.webViewerAddress = value;
			}
		}

		/// <summary>
		/// The three Allow flags and UseAllAndOperator each carry a required-value marker. Because
		/// they are non-nullable bools, they always hold true or false and default to false on a
		/// new instance.
		/// </summary>
		private bool allowChangeFieldname;
		[Bindable(true, BindingDirection.TwoWay)]
		[DisplayAttribute(Name = "AllowChangeFieldname", AutoGenerateField = true)]
		[DataMemberAttribute]
		[RequiredValueVerifierAttribute(ErrorMessageResourceName = "Report_AllowChangeFieldname")]
		[ColumnAttribute("AllowChangeFieldname")]
		[EditableAttribute(true)]
		public bool AllowChangeFieldname
		{
			get
			{
				return this.allowChangeFieldname;
			}
			set
			{
				this.allowChangeFieldname = value;
			}
		}

		private bool allowRemoveFieldname;
		[Bindable(true, BindingDirection.TwoWay)]
		[DisplayAttribute(Name = "AllowRemoveFieldname", AutoGenerateField = true)]
		[DataMemberAttribute]
		[RequiredValueVerifierAttribute(ErrorMessageResourceName = "Report_AllowRemoveFieldname")]
		[ColumnAttribute("AllowRemoveFieldname")]
		[EditableAttribute(true)]
		public bool AllowRemoveFieldname
		{
			get
			{
				return this.allowRemoveFieldname;
			}
			set
			{
				this.allowRemoveFieldname = value;
			}
		}

		private bool allowAddFieldname;
		[Bindable(true, BindingDirection.TwoWay)]
		[DisplayAttribute(Name = "AllowAddFieldname", AutoGenerateField = true)]
		[DataMemberAttribute]
		[RequiredValueVerifierAttribute(ErrorMessageResourceName = "Report_AllowAddFieldname")]
		[ColumnAttribute("AllowAddFieldname")]
		[EditableAttribute(true)]
		public bool AllowAddFieldname
		{
			get
			{
				return this.allowAddFieldname;
			}
			set
			{
				this.allowAddFieldname = value;
			}
		}

		private string description;
		[Bindable(true, BindingDirection.TwoWay)]
		[DisplayAttribute(Name = "Description", AutoGenerateField = true)]
		[DataMemberAttribute]
		[ColumnAttribute("Description")]
		[EditableAttribute(true)]
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}

		/// <summary>
		/// A nullable id hidden from binding and generated fields, and null is accepted since it
		/// has no required marker. This class does not keep it in step with CompanyInformations, so
		/// setting one leaves the other unchanged.
		/// </summary>
		private int? companyInformationId;
		[Bindable(false)]
		[DisplayAttribute(Name = "CompanyInformationId", AutoGenerateField = false)]
		[DataMemberAttribute]
		[ColumnAttribute("CompanyInformationId")]
		[EditableAttribute(true)]
		public int? CompanyInformationId
		{
			get
			{
				return this.companyInformationId;
			}
			set
			{
				this.companyInformationId = value;
			}
		}

		/// <summary>
		/// This flag is stored like the other flags. Nothing in this class applies it to Filters or
		/// CriteriaFields.
		/// </summary>
		private bool useAllAndOperator;
		[Bindable(true, BindingDirection.TwoWay)]
		[DisplayAttribute(Name = "UseAllAndOperator", AutoGenerateField = true)]
		[DataMemberAttribute]
		[RequiredValueVerifierAttribute(ErrorMessageResourceName = "Report_UseAllAndOperator")]
		[ColumnAttribute("UseAllAndOperator")]
		[EditableAttribute(true)]
		public bool UseAllAndOperator
		{
			get
			{
				return this.useAllAndOperator;
			}
			set
			{
				this.useAllAndOperator = value;
			}
		}

		/// <summary>
		/// Holds one CompanyInformation despite the plural name. InverseProperty ties it to the
		/// Reports property on CompanyInformation.
		/// </summary>
		private CompanyInformation companyInformations;
		[Bindable(false)]
		[DisplayAttribute(Name = "CompanyInformations", AutoGenerateField = false)]
		[DataMemberAttribute]
		[InversePropertyAttribute("Reports")]
		public CompanyInformation CompanyInformations
		{
			get
			{
				return this.companyInformations;
			}
			set
			{
				this.companyInformations = value;
			}
		}

		/// <summary>
		/// The five collection properties share one pattern: hidden from binding, serialized as
		/// data members, inverse property Reports on the item type, and a setter that swaps the
		/// whole list reference. The constructor creates none of them, so code reading them on a
		/// new instance must expect null.
		/// </summary>
		private RelatedEntityList<CriteriaField> criteriaFields;
		[Bindable(false)]
		[DisplayAttribute(Name = "CriteriaFields", AutoGenerateField = false)]
		[DataMemberAttribute]
		[InversePropertyAttribute("Reports")]
		public RelatedEntityList<CriteriaField> CriteriaFields
		{
			get
			{
				return this.criteriaFields;
			}
			set
			{
				this.criteriaFields = value;
			}
		}

		private RelatedEntityList<Datasource> datasources;
		[Bindable(false)]
		[DisplayAttribute(Name = "Datasources", AutoGenerateField = false)]
		[DataMemberAttribute]
		[InversePropertyAttribute("Reports")]
		public RelatedEntityList<Datasource> Datasources
		{
			get
			{
				return this.datasources;
			}
			set
			{
				this.datasources = value;
			}
		}

		private RelatedEntityList<DesignParameter> designParameters;
		[Bindable(false)]
		[DisplayAttribute(Name = "DesignParameters", AutoGenerateField = false)]
		[DataMemberAttribute]
		[InversePropertyAttribute("Reports")]
		public RelatedEntityList<DesignParameter> DesignParameters
		{
			get
			{
				return this.designParameters;
			}
			set
			{
				this.designParameters = value;
			}
		}

		private RelatedEntityList<Filter> filters;
		[Bindable(false)]
		[DisplayAttribute(Name = "Filters", AutoGenerateField = false)]
		[DataMemberAttribute]
		[InversePropertyAttribute("Reports")]
		public RelatedEntityList<Filter> Filters
		{
			get
			{
				return this.filters;
			}
			set
			{
				this.filters = value;
			}
		}

		/// <summary>
		/// Replacing this list through the setter leaves the items of the previous list untouched.
		/// It only changes which list this entity refers to.
		/// </summary>
		private RelatedEntityList<Sort> sorts;
		[Bindable(false)]
		[DisplayAttribute(Name = "Sorts", AutoGenerateField = false)]
		[DataMemberAttribute]
		[InversePropertyAttribute("Reports")]
		public RelatedEntityList<Sort> Sorts
		{
			get
			{
				return this.sorts;
			}
			set
			{
				this.sorts = value;
			}
		}
	}
}
