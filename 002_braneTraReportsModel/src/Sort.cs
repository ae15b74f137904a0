#region Using Statements

using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using IdeaBlade.EntityModel;
using IdeaBlade.Validation;

using braneTra.BaseModel;


#endregion

namespace braneTra.Reports.Model {
  /// <summary>
  /// Maps to dbo.Sorts. Each row is one sort field of a report, linked through ReportId.
  /// </summary>
  [Table("Sorts", Schema="dbo")]
  public class Sort : EntityBase {

    #region Constructors

    public Sort() {}

    #endregion

    #region Fields

		private int _sortID;
		private string _sortField;
		private int _reportID;
		private int _sortDirection;

    #endregion

    #region Column Attribute Mapped Properties
    /// <summary>
    /// Identity key assigned by the database. It stays 0 until the entity is saved, and the
    /// required check still passes on that default.
    /// </summary>
    [RequiredValueVerifier(ErrorMessageResourceName="Sort_SortId")]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Editable(true)]
    [Key()]
    [Display(Name="SortId", AutoGenerateField=true)]
    [Bindable(true, BindingDirection.TwoWay)]
    [Column("SortId")]
    [DataMember()]
    public int SortId {
      get { return _sortID; }
      set { _sortID = value; }
    }
    
    /// <summary>
    /// Not marked required, so a sort row may be saved with a null field name. Consumers must
    /// tolerate that.
    /// </summary>
    [Editable(true)]
    [Display(Name="SortField", AutoGenerateField=true)]
    [Bindable(true, BindingDirection.TwoWay)]
    [Column("SortField")]
    [DataMember()]
    public string SortField {
      get { return _sortField; }
      set { _sortField = value; }
    }
    
    /// <summary>
    /// Foreign key to the owning report. It is hidden from generated UI and binding so it is set
    /// through the Reports navigation or code, not edited directly.
    /// </summary>
    [RequiredValueVerifier(ErrorMessageResourceName="Sort_ReportId")]
    [Editable(true)]
    [Display(Name="ReportId", AutoGenerateField=false)]
    [Bindable(false)]
    [Column("ReportId")]
    [DataMember()]
    public int ReportId {
      get { return _reportID; }
      set { _reportID = value; }
    }
    
    /// <summary>
    /// Direction is an int code with no range validation here. An unset value reads as 0.
    /// </summary>
    [RequiredValueVerifier(ErrorMessageResourceName="Sort_SortDirection")]
    [Editable(true)]
    [Display(Name="SortDirection", AutoGenerateField=true)]
    [Bindable(true, BindingDirection.TwoWay)]
    [Column("SortDirection")]
    [DataMember()]
    public int SortDirection {
      get { return _sortDirection; }
      set { _sortDirection = value; }
    }
    
    #endregion

    #region Entity Properties

    private Report _reports;

    /// <summary>
    /// The inverse property on Report must be named "Sorts" to pair with this reference. It must
    /// agree with ReportId for the relationship to stay consistent.
    /// </summary>
    [InverseProperty("Sorts")]
    [Display(Name="Reports", AutoGenerateField=false)]
    [Bindable(false)]
    [DataMember()]
    public Report Reports {
      get { return _reports; }
      set { _reports = value; }
    }
    #endregion

    #region EntityPropertyName Class

    /// <summary>
    /// This class is used to address entity properties in service methods of the model's generated service class.
    /// </summary>
    /// <remarks>
    /// This class is needed because the name of a property on the .NET entity class
    /// does not necessarily correspond to the EDM name of that property (they are not required to be the same). 
    /// The behavior of these service methods is based on EDM names not .NET entity class property names.
    /// <para>
    /// The EDM naming is normally identical to the .NET entity class property naming; however, 
    /// you can exempt a .NET entity property from persistence by setting the Column attribute 
    /// for that property to null (Nothing in Visual Basic): 
    /// <code>[Column(DbType=Nothing)] or &lt;Column(DbType:=Nothing)&gt;</code>
    /// In this situation, the EDM name has not been provided and needs to be set to the same name 
    /// as the associated .NET entity class property name. If you do not do this, 
    /// this property will not be recognized.
    /// </para>
    /// </remarks>
    public class EntityPropertyNames {
      /// <summary>
      /// EDM names used by service methods. They must stay identical to the Column names above.
      /// </summary>
      public const string SortId = "SortId";
      public const string SortField = "SortField";
      public const string ReportId = "ReportId";
      public const string SortDirection = "SortDirection";

      public const string Reports = "Reports";
    }
    #endregion
  }
}
