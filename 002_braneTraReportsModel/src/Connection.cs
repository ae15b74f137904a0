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
  /// Maps to dbo.Connections. Holds a saved server connection that datasources and criteria field
  /// selections point back to through the ConnectionId key.
  /// </summary>
  [Table("Connections", Schema="dbo")]
  public class Connection : EntityBase {

    #region Constructors

    public Connection() {}

    #endregion

    #region Fields

		private int _connectionID;
		private string _name;
		private int _connectionType;
		private string _userName;
		private string _password;
		private string _serverName;
		private int _authenticationType;
		private string _database;

    #endregion

    #region Column Attribute Mapped Properties
    /// <summary>
    /// Identity key assigned by the database on insert, so a new entity carries 0 here until it is
    /// saved. The required verifier cannot tell that default apart from a real value.
    /// </summary>
    [RequiredValueVerifier(ErrorMessageResourceName="Connection_ConnectionId")]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Editable(true)]
    [Key()]
    [Display(Name="ConnectionId", AutoGenerateField=true)]
    [Bindable(true, BindingDirection.TwoWay)]
    [Column("ConnectionId")]
    [DataMember()]
    public int ConnectionId {
      get { return _connectionID; }
      set { _connectionID = value; }
    }
    
    [Editable(true)]
    [Display(Name="Name", AutoGenerateField=true)]
    [Bindable(true, BindingDirection.TwoWay)]
    [Column("Name")]
    [DataMember()]
    public string Name {
      get { return _name; }
      set { _name = value; }
    }
    
    /// <summary>
    /// Stored as a plain int code with no range check here. Any value passes validation, including
    /// 0 left over from construction.
    /// </summary>
    [RequiredValueVerifier(ErrorMessageResourceName="Connection_ConnectionType")]
    [Editable(true)]
    [Display(Name="ConnectionType", AutoGenerateField=true)]
    [Bindable(true, BindingDirection.TwoWay)]
    [Column("ConnectionType")]
    [DataMember()]
    public int ConnectionType {
      get { return _connectionType; }
      set { _connectionType = value; }
    }
    
    [Editable(true)]
    [Display(Name="UserName", AutoGenerateField=true)]
    [Bindable(true, BindingDirection.TwoWay)]
    [Column("UserName")]
    [DataMember()]
    public string UserName {
      get { return _userName; }
      set { _userName = value; }
    }
    
    /// <summary>
    /// Mapped and bound two-way like every other column, but neither serialized with the entity
    /// nor generated in editing UI, so the server password stays where it is saved.
    /// </summary>
    [Editable(true)]
    [Display(Name="Password", AutoGenerateField=false)]
    [Bindable(true, BindingDirection.TwoWay)]
    [Column("Password")]
    [IgnoreDataMember()]
    public string Password {
      get { return _password; }
      set { _password = value; }
    }
    
    [Editable(true)]
    [Display(Name="ServerName", AutoGenerateField=true)]
    [Bindable(true, BindingDirection.TwoWay)]
    [Column("ServerName")]
    [DataMember()]
    public string ServerName {
      get { return _serverName; }
      set { _serverName = value; }
    }
    
    /// <summary>
    /// Also a bare int code, so a missing choice shows up as 0 rather than failing the required
    /// check.
    /// </summary>
    [RequiredValueVerifier(ErrorMessageResourceName="Connection_AuthenticationType")]
    [Editable(true)]
    [Display(Name="AuthenticationType", AutoGenerateField=true)]
    [Bindable(true, BindingDirection.TwoWay)]
    [Column("AuthenticationType")]
    [DataMember()]
    public int AuthenticationType {
      get { return _authenticationType; }
      set { _authenticationType = value; }
    }
    
    [Editable(true)]
    [Display(Name="Database", AutoGenerateField=true)]
    [Bindable(true, BindingDirection.TwoWay)]
    [Column("Database")]
    [DataMember()]
    public string Database {
      get { return _database; }
      set { _database = value; }
    }
    
    #endregion

    #region Entity Properties

    private RelatedEntityList<CriteriaFieldSelection> _criteriaFieldSelections;
    private RelatedEntityList<Datasource> _datasources;

    /// <summary>
    /// The inverse navigation on CriteriaFieldSelection must be named "Connections" for this list
    /// to pair with it. Renaming either side breaks the relationship mapping.
    /// </summary>
    [InverseProperty("Connections")]
    [Display(Name="CriteriaFieldSelections", AutoGenerateField=false)]
    [Bindable(false)]
    [DataMember()]
    public RelatedEntityList<CriteriaFieldSelection> CriteriaFieldSelections {
      get { return _criteriaFieldSelections; }
      set { _criteriaFieldSelections = value; }
    }

    [InverseProperty("Connections")]
    [Display(Name="Datasources", AutoGenerateField=false)]
    [Bindable(false)]
    [DataMember()]
    public RelatedEntityList<Datasource> Datasources {
      get { return _datasources; }
      set { _datasources = value; }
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
      /// These strings must match the EDM names the service layer uses. Keep them in step with the
      /// Column names and property names above when renaming.
      /// </summary>
      public const string ConnectionId = "ConnectionId";
      public const string Name = "Name";
      public const string ConnectionType = "ConnectionType";
      public const string UserName = "UserName";
      public const string Password = "Password";
      public const string ServerName = "ServerName";
      public const string AuthenticationType = "AuthenticationType";
      public const string Database = "Database";

      /// <summary>
      /// Navigation names are listed here too, so service methods can address relationships by the
      /// same string convention as the columns.
      /// </summary>
      public const string CriteriaFieldSelections = "CriteriaFieldSelections";
      public const string Datasources = "Datasources";
    }
    #endregion
  }
}
