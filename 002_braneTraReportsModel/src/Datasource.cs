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
  /// Maps to dbo.Datasources. Each row ties one report to one saved connection and the query run
  /// against it.
  /// </summary>
  [Table("Datasources", Schema="dbo")]
  public class Datasource : EntityBase {

    #region Constructors

    public Datasource() {}

    #endregion

    #region Fields

		private int _datasourceID;
		private int _reportID;
		private int _connectionID;
		private string _query;
		private int _dataSourceType;

    #endregion

    #region Column Attribute Mapped Properties
    /// <summary>
    /// Identity key generated on insert. Its value is 0 before save, which the required verifier
    /// still accepts.
    /// </summary>
    [RequiredValueVerifier(ErrorMessageResourceName="Datasource_DatasourceId")]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Editable(true)]
    [Key()]
    [Display(Name="DatasourceId", AutoGenerateField=true)]
    [Bindable(true, BindingDirection.TwoWay)]
    [Column("DatasourceId")]
    [DataMember()]
    public int DatasourceId {
      get { return _datasourceID; }
      set { _datasourceID = value; }
    }
    
    /// <summary>
    /// Foreign key to the report. Hidden from UI and binding so that it changes only alongside the
    /// Reports navigation.
    /// </summary>
    [RequiredValueVerifier(ErrorMessageResourceName="Datasource_ReportId")]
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
    /// Foreign key into Connection.ConnectionId. A datasource always needs a connection row, since
    /// the int cannot be null.
    /// </summary>
    [RequiredValueVerifier(ErrorMessageResourceName="Datasource_ConnectionId")]
    [Editable(true)]
    [Display(Name="ConnectionId", AutoGenerateField=false)]
    [Bindable(false)]
    [Column("ConnectionId")]
    [DataMember()]
    public int ConnectionId {
      get { return _connectionID; }
      set { _connectionID = value; }
    }
    
    /// <summary>
    /// Free-form query text with no required or length verifier, so it may be null or empty when
    /// saved.
    /// </summary>
    [Editable(true)]
    [Display(Name="Query", AutoGenerateField=true)]
    [Bindable(true, BindingDirection.TwoWay)]
    [Column("Query")]
    [DataMember()]
    public string Query {
      get { return _query; }
      set { _query = value; }
    }
    
    /// <summary>
    /// Required int code. An unset value is 0 and passes the verifier, the same as the other int
    /// codes.
    /// </summary>
    [Editable(true)]
    [Display(Name="DataSourceType", AutoGenerateField=true)]
    [Bindable(true, BindingDirection.TwoWay)]
    [RequiredValueVerifier(ErrorMessageResourceName="Datasource_DataSourceType")]
    [Column("DataSourceType")]
    [DataMember()]
    public int DataSourceType {
      get { return _dataSourceType; }
      set { _dataSourceType = value; }
    }
    
    #endregion

    #region Entity Properties

    private Connection _connections;
    private Report _reports;

    /// <summary>
    /// Pairs with Connection.Datasources. The "Datasources" inverse name on each side must match
    /// for the relationship to map.
    /// </summary>
    [InverseProperty("Datasources")]
    [Display(Name="Connections", AutoGenerateField=false)]
    [Bindable(false)]
    [DataMember()]
    public Connection Connections {
      get { return _connections; }
      set { _connections = value; }
    }

    /// <summary>
    /// Pairs with the report's Datasources collection. It should agree with ReportId.
    /// </summary>
    [InverseProperty("Datasources")]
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
      /// Strings consumed by service methods as EDM names. They must match the Column names above.
      /// </summary>
      public const string DatasourceId = "DatasourceId";
      public const string ReportId = "ReportId";
      public const string ConnectionId = "ConnectionId";
      public const string Query = "Query";
      public const string DataSourceType = "DataSourceType";

      /// <summary>
      /// Navigation names, listed under the same string convention used for columns.
      /// </summary>
      public const string Connections = "Connections";
      public const string Reports = "Reports";
    }
    #endregion
  }
}
