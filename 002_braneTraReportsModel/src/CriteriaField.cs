/*
 * Maps one row of dbo.CriteriaFields to an entity that describes a single criterion of a report:
 * its field name, data type, description, condition text and four flags. Each instance belongs to
 * exactly one Report through ReportId and may point to one CriteriaFieldSelection through the
 * nullable CriteriaFieldSelectionId. The context's OnModelCreating declares both relationships and
 * uses these ids as foreign keys. The id properties and the navigation properties are separate
 * plain fields, so the setters themselves never keep an id and its object in step.
 * EntityPropertyNames exposes every property name as a constant.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using IdeaBlade.EntityModel;
using IdeaBlade.Validation;

namespace braneTra.Reports.Model
{
    /// <summary>
    /// Model class for the CriteriaField Type.
    /// </summary>
    [Table("CriteriaFields", Schema="dbo")]
    public class CriteriaField : global::braneTra.BaseModel.EntityBase{

		#region Members
		
		/// <summary>
		/// Backing fields. Every property below is a plain get/set over one of these, with no
		/// validation or change notification in the accessors.
		/// </summary>
		private Int32 _criteriaFieldId;
		private Int32 _reportId;
		/// <summary>
		/// Nullable because the link to a CriteriaFieldSelection is optional. A null value means
		/// the field is linked to no selection.
		/// </summary>
		private Int32? _criteriaFieldSelectionId;
		private String _fieldName;
		private String _dataType;
		private String _description;
		private String _conditions;
		private Boolean _isRequired;
		private Boolean _show;
		private Boolean _allowSort;
		private Boolean _editCondition;
		private CriteriaFieldSelection _criteriaFieldSelections;
		private Report _reports;

		#endregion //Members

		#region Public Properties
	
		/// <summary>
		/// Primary key filled by the database identity column on insert, so a value assigned before
		/// saving is replaced by the generated one. A new, unsaved entity holds 0.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[DataMember]
		[Key]
		[Editable(true)]
		[RequiredValueVerifier(ErrorMessageResourceName = "CriteriaField_CriteriaFieldId")]
		[Bindable(true, BindingDirection.TwoWay)]
		[Display(Name = "CriteriaFieldId", AutoGenerateField = true)]
		[Column("CriteriaFieldId")]
		public Int32 CriteriaFieldId {
			get { return _criteriaFieldId; }
			set { _criteriaFieldId = value; } 
		}
	
		/// <summary>
		/// Foreign key to the owning Report. The relationship is declared required, so this must
		/// name an existing report when saved. It is hidden from generated UI.
		/// </summary>
		[Column("ReportId")]
		[RequiredValueVerifier(ErrorMessageResourceName = "CriteriaField_ReportId")]
		[DataMember]
		[Editable(true)]
		[Bindable(false)]
		[Display(Name = "ReportId", AutoGenerateField = false)]
		public Int32 ReportId {
			get { return _reportId; }
			set { _reportId = value; } 
		}
	
		/// <summary>
		/// Foreign key for the optional CriteriaFieldSelections link declared in OnModelCreating.
		/// Like ReportId, it is hidden from generated UI.
		/// </summary>
		[Column("CriteriaFieldSelectionId")]
		[Editable(true)]
		[DataMember]
		[Bindable(false)]
		[Display(Name = "CriteriaFieldSelectionId", AutoGenerateField = false)]
		public Int32? CriteriaFieldSelectionId {
			get { return _criteriaFieldSelectionId; }
			set { _criteriaFieldSelectionId = value; } 
		}
	
		[Column("FieldName")]
		[Editable(true)]
		[DataMember]
		[Bindable(true, BindingDirection.TwoWay)]
		[Display(Name = "FieldName", AutoGenerateField = true)]
		public String FieldName {
			get { return _fieldName; }
			set { _fieldName = value; } 
		}
	
		[Column("DataType")]
		[Editable(true)]
		[DataMember]
		[Bindable(true, BindingDirection.TwoWay)]
		[Display(Name = "DataType", AutoGenerateField = true)]
		public String DataType {
			get { return _dataType; }
			set { _dataType = value; } 
		}
	
		[Column("Description")]
		[Editable(true)]
		[DataMember]
		[Bindable(true, BindingDirection.TwoWay)]
		[Display(Name = "Description", AutoGenerateField = true)]
		public String Description {
			get { return _description; }
			set { _description = value; } 
		}
	
		[Column("Conditions")]
		[Editable(true)]
		[DataMember]
		[Bindable(true, BindingDirection.TwoWay)]
		[Display(Name = "Conditions", AutoGenerateField = true)]
		public String Conditions {
			get { return _conditions; }
			set { _conditions = value; } 
		}
	
		[Column("IsRequired")]
		[Editable(true)]
		[DataMember]
		[Bindable(true, BindingDirection.TwoWay)]
		[Display(Name = "IsRequired", AutoGenerateField = true)]
		[RequiredValueVerifier(ErrorMessageResourceName = "CriteriaField_IsRequired")]
		public Boolean IsRequired {
			get { return _isRequired; }
			set { _isRequired = value; } 
		}
	
		[Column("Show")]
		[Editable(true)]
		[DataMember]
		[Bindable(true, BindingDirection.TwoWay)]
		[Display(Name = "Show", AutoGenerateField = true)]
		[RequiredValueVerifier(ErrorMessageResourceName = "CriteriaField_Show")]
		public Boolean Show {
			get { return _show; }
			set { _show = value; } 
		}
	
		[Column("AllowSort")]
		[Editable(true)]
		[DataMember]
		[Bindable(true, BindingDirection.TwoWay)]
		[Display(Name = "AllowSort", AutoGenerateField = true)]
		[RequiredValueVerifier(ErrorMessageResourceName = "CriteriaField_AllowSort")]
		public Boolean AllowSort {
			get { return _allowSort; }
			set { _allowSort = value; } 
		}
	
		[Column("EditCondition")]
		[Editable(true)]
		[DataMember]
		[Bindable(true, BindingDirection.TwoWay)]
		[Display(Name = "EditCondition", AutoGenerateField = true)]
		[RequiredValueVerifier(ErrorMessageResourceName = "CriteriaField_EditCondition")]
		public Boolean EditCondition {
			get { return _editCondition; }
			set { _editCondition = value; } 
		}
	
		/// <summary>
		/// Holds a single CriteriaFieldSelection, and InverseProperty pairs it with that type's
		/// CriteriaFields collection. The property is not virtual, so Entity Framework cannot
		/// lazy-load it through a proxy. It is filled only when loaded with an Include or when the
		/// target is already tracked.
		/// </summary>
		[DataMember]
		[Bindable(false)]
		[Display(Name = "CriteriaFieldSelections", AutoGenerateField = false)]
		[InverseProperty ("CriteriaFields")]
		public CriteriaFieldSelection CriteriaFieldSelections {
			get { return _criteriaFieldSelections; }
			set { _criteriaFieldSelections = value; } 
		}
	
		/// <summary>
		/// Single owning Report, paired with Report.CriteriaFields. The same loading rule as
		/// CriteriaFieldSelections applies.
		/// </summary>
		[DataMember]
		[Bindable(false)]
		[Display(Name = "Reports", AutoGenerateField = false)]
		[InverseProperty ("CriteriaFields")]
		public Report Reports {
			get { return _reports; }
			set { _reports = value; } 
		}

		#endregion

		/// <summary>
		/// String constants equal to the property names, for code that must name a property as
		/// text. Each constant must be changed together with the property it mirrors.
		/// </summary>
		public class EntityPropertyNames		{
			public const string CriteriaFieldId = "CriteriaFieldId";
			public const string ReportId = "ReportId";
			public const string CriteriaFieldSelectionId = "CriteriaFieldSelectionId";
			public const string FieldName = "FieldName";
			public const string DataType = "DataType";
			public const string Description = "Description";
			public const string Conditions = "Conditions";
			public const string IsRequired = "IsRequired";
			public const string Show = "Show";
			public const string AllowSort = "AllowSort";
			public const string EditCondition = "EditCondition";
			public const string CriteriaFieldSelections = "CriteriaFieldSelections";
			public const string Reports = "Reports";
		}
    }
}
