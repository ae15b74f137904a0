/*
 * Maps one row of the dbo.CriteriaFieldSelections table to an entity for the IdeaBlade entity
 * model that its attributes target. The scalar properties carry column mappings, display and
 * binding hints, and validation markers. Connections and CriteriaFields link to related entities
 * by naming the matching property on the other side. Every accessor only reads or writes a private
 * field, so this class itself does no persistence, validation or change tracking.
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
	/// The empty constructor assigns nothing, so a new instance has null strings, a null
	/// ConnectionId, zero in both ints and null in both navigation fields until something sets
	/// them. The nested EntityPropertyNames constants repeat each property name as a string, so
	/// renaming a property means changing its constant to match.
	/// </summary>
	[TableAttribute("CriteriaFieldSelections", Schema = "dbo")]
	public class CriteriaFieldSelection: braneTra.BaseModel.EntityBase
	{
		/// <summary>
		/// Constructs an initialized instance of the <see cref="CriteriaFieldSelection"/> class.
		/// </summary>
		public CriteriaFieldSelection()
		{
		}

		/// <summary>
		/// Contains static constants for all entity property names.
		/// </summary>
		public class EntityPropertyNames
		{
			///<summary>The name of the <see cref="CriteriaFieldSelectionId"/> property.</summary>
			public const string CriteriaFieldSelectionId = "CriteriaFieldSelectionId";
			///<summary>The name of the <see cref="Name"/> property.</summary>
			public const string Name = "Name";
			///<summary>The name of the <see cref="ConnectionId"/> property.</summary>
			public const string ConnectionId = "ConnectionId";
			///<summary>The name of the <see cref="FieldName"/> property.</summary>
			public const string FieldName = "FieldName";
			///<summary>The name of the <see cref="Source"/> property.</summary>
			public const string Source = "Source";
			///<summary>The name of the <see cref="FieldSourceType"/> property.</summary>
			public const string FieldSourceType = "FieldSourceType";
			///<summary>The name of the <see cref="Connections"/> property.</summary>
			public const string Connections = "Connections";
			///<summary>The name of the <see cref="CriteriaFields"/> property.</summary>
			public const string CriteriaFields = "CriteriaFields";
		}

		/// <summary>
		/// The key is marked identity-generated, so the database supplies the value on insert. The
		/// setter still accepts any int, and an unsaved instance reads 0.
		/// </summary>
		private int criteriaFieldSelectionId;
		///<summary>The identifier of this instance.</summary>
		[DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
		[Bindable(true, BindingDirection.TwoWay)]
		[DisplayAttribute(Name = "CriteriaFieldSelectionId", AutoGenerateField = true)]
		[DataMemberAttribute]
		[KeyAttribute]
		[RequiredValueVerifierAttribute(ErrorMessageResourceName = "CriteriaFieldSelection_CriteriaFieldSelectionId")]
		[ColumnAttribute("CriteriaFieldSelectionId")]
		[EditableAttribute(true)]
		public int CriteriaFieldSelectionId
		{
			get
			{
				return this.criteriaFieldSelectionId;
			}
			set
			{
				this.criteriaFieldSelectionId = value;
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

		private int? connectionId;
		[Bindable(false)]
		[DisplayAttribute(Name = "ConnectionId", AutoGenerateField = false)]
		[DataMemberAttribute]
		[ColumnAttribute("ConnectionId")]
		[EditableAttribute(true)]
		public int? ConnectionId
		{
			get
			{
				return this.connectionId;
			}
			set
			{
				this.connectionId = value;
			}
		}

		private string fieldName;
		[Bindable(true, BindingDirection.TwoWay)]
		[DisplayAttribute(Name = "FieldName", AutoGenerateField = true)]
		[DataMemberAttribute]
		[ColumnAttribute("FieldName")]
		[EditableAttribute(true)]
		public string FieldName
		{
			get
			{
				return this.fieldName;
			}
			set
			{
				this.fieldName = value;
			}
		}

		private string source;
		[Bindable(true, BindingDirection.TwoWay)]
		[DisplayAttribute(Name = "Source", AutoGenerateField = true)]
		[DataMemberAttribute]
		[ColumnAttribute("Source")]
		[EditableAttribute(true)]
		public string Source
		{
			get
			{
				return this.source;
			}
			set
			{
				this.source = value;
			}
		}

		/// <summary>
		/// A non-nullable int with a required-value marker. The code gives no meaning to particular
		/// values, and 0 is what a new instance holds.
		/// </summary>
		private int fieldSourceType;
		[Bindable(true, BindingDirection.TwoWay)]
		[DisplayAttribute(Name = "FieldSourceType", AutoGenerateField = true)]
		[DataMemberAttribute]
		[RequiredValueVerifierAttribute(ErrorMessageResourceName = "CriteriaFieldSelection_FieldSourceType")]
		[ColumnAttribute("FieldSourceType")]
		[EditableAttribute(true)]
		public int FieldSourceType
		{
			get
			{
				return this.fieldSourceType;
			}
			set
			{
				this.fieldSourceType = value;
			}
		}

		/// <summary>
		/// Holds a single Connection despite the plural name. InverseProperty names
		/// CriteriaFieldSelections as the matching property on Connection, and this reference is
		/// hidden from binding and generated fields.
		/// </summary>
		private Connection connections;
		[Bindable(false)]
		[DisplayAttribute(Name = "Connections", AutoGenerateField = false)]
		[DataMemberAttribute]
		[InversePropertyAttribute("CriteriaFieldSelections")]
		public Connection Connections
		{
			get
			{
				return this.connections;
			}
			set
			{
				this.connections = value;
			}
		}

		/// <summary>
		/// This is the collection side of the relation: InverseProperty says each CriteriaField
		/// points back through its CriteriaFieldSelections property. The setter swaps the list
		/// reference wholesale and does not copy or merge items.
		/// </summary>
		private RelatedEntityList<CriteriaField> criteriaFields;
		[Bindable(false)]
		[DisplayAttribute(Name = "CriteriaFields", AutoGenerateField = false)]
		[DataMemberAttribute]
		[InversePropertyAttribute("CriteriaFieldSelections")]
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
	}
}
