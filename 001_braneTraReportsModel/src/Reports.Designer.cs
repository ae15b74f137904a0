using System;

[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]
#region EDM Relationship Metadata
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("braneTra.Reports.Model", "FK_CriteriaFields_CriteriaFieldSelections_CriteriaFieldSelectionId", "CriteriaFieldSelection", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::braneTra.Reports.Model.CriteriaFieldSelection), "CriteriaField", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::braneTra.Reports.Model.CriteriaField), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("braneTra.Reports.Model", "FK_CriteriaFieldSelections_Connections_ConnectionId", "Connection", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::braneTra.Reports.Model.Connection), "CriteriaFieldSelection", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::braneTra.Reports.Model.CriteriaFieldSelection), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("braneTra.Reports.Model", "FK_Datasources_Connections_ConnectionId", "Connection", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::braneTra.Reports.Model.Connection), "Datasource", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::braneTra.Reports.Model.Datasource), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("braneTra.Reports.Model", "FK_Datasources_Reports_ReportId", "Report", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::braneTra.Reports.Model.Report), "Datasource", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::braneTra.Reports.Model.Datasource), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("braneTra.Reports.Model", "FK_DesignParameters_Reports_ReportId", "Report", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::braneTra.Reports.Model.Report), "DesignParameter", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::braneTra.Reports.Model.DesignParameter), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("braneTra.Reports.Model", "FK_Filters_Reports_ReportId", "Report", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::braneTra.Reports.Model.Report), "Filter", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::braneTra.Reports.Model.Filter), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("braneTra.Reports.Model", "FK_Reports_CompanyInformations", "CompanyInformation", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::braneTra.Reports.Model.CompanyInformation), "Report", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::braneTra.Reports.Model.Report), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("braneTra.Reports.Model", "FK_Sorts_Reports_ReportId", "Report", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::braneTra.Reports.Model.Report), "Sort", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::braneTra.Reports.Model.Sort), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("braneTra.Reports.Model", "ReportCriteriaField", "Report", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::braneTra.Reports.Model.Report), "CriteriaField", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::braneTra.Reports.Model.CriteriaField), true)]
#endregion

namespace braneTra.Reports.Model
{
    
    
    public class ReportsEntities : global::System.Data.Objects.ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new ReportsEntities object using the connection string found in the 'ReportsEntities' section of the application configuration file.
        /// </summary>
        public ReportsEntities() : 
                base("name=ReportsEntities", "ReportsEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new ReportsEntities object.
        /// </summary>
        public ReportsEntities(string connectionString) : 
                base(connectionString, "ReportsEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new ReportsEntities object.
        /// </summary>
        public ReportsEntities(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "ReportsEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion
        #region ObjectSet Properties
        public global::System.Data.Objects.ObjectSet<CompanyInformation> CompanyInformations
        {
            get
            {
                if ((this._CompanyInformations == null))
                {
                    this._CompanyInformations = base.CreateObjectSet<CompanyInformation>("CompanyInformations");
                }
                return this._CompanyInformations;
            }
        }
        private global::System.Data.Objects.ObjectSet<CompanyInformation> _CompanyInformations;
    
        public global::System.Data.Objects.ObjectSet<Connection> Connections
        {
            get
            {
                if ((this._Connections == null))
                {
                    this._Connections = base.CreateObjectSet<Connection>("Connections");
                }
                return this._Connections;
            }
        }
        private global::System.Data.Objects.ObjectSet<Connection> _Connections;
    
        public global::System.Data.Objects.ObjectSet<CriteriaField> CriteriaFields
        {
            get
            {
                if ((this._CriteriaFields == null))
                {
                    this._CriteriaFields = base.CreateObjectSet<CriteriaField>("CriteriaFields");
                }
                return this._CriteriaFields;
            }
        }
        private global::System.Data.Objects.ObjectSet<CriteriaField> _CriteriaFields;
    
        public global::System.Data.Objects.ObjectSet<CriteriaFieldSelection> CriteriaFieldSelections
        {
            get
            {
                if ((this._CriteriaFieldSelections == null))
                {
                    this._CriteriaFieldSelections = base.CreateObjectSet<CriteriaFieldSelection>("CriteriaFieldSelections");
                }
                return this._CriteriaFieldSelections;
            }
        }
        private global::System.Data.Objects.ObjectSet<CriteriaFieldSelection> _CriteriaFieldSelections;
    
        public global::System.Data.Objects.ObjectSet<Datasource> Datasources
        {
            get
            {
                if ((this._Datasources == null))
                {
                    this._Datasources = base.CreateObjectSet<Datasource>("Datasources");
                }
                return this._Datasources;
            }
        }
        private global::System.Data.Objects.ObjectSet<Datasource> _Datasources;
    
        public global::System.Data.Objects.ObjectSet<DesignParameter> DesignParameters
        {
            get
            {
                if ((this._DesignParameters == null))
                {
                    this._DesignParameters = base.CreateObjectSet<DesignParameter>("DesignParameters");
                }
                return this._DesignParameters;
            }
        }
        private global::System.Data.Objects.ObjectSet<DesignParameter> _DesignParameters;
    
        public global::System.Data.Objects.ObjectSet<Filter> Filters
        {
            get
            {
                if ((this._Filters == null))
                {
                    this._Filters = base.CreateObjectSet<Filter>("Filters");
                }
                return this._Filters;
            }
        }
        private global::System.Data.Objects.ObjectSet<Filter> _Filters;
    
        public global::System.Data.Objects.ObjectSet<Letter> Letters
        {
            get
            {
                if ((this._Letters == null))
                {
                    this._Letters = base.CreateObjectSet<Letter>("Letters");
                }
                return this._Letters;
            }
        }
        private global::System.Data.Objects.ObjectSet<Letter> _Letters;
    
        public global::System.Data.Objects.ObjectSet<Report> Reports
        {
            get
            {
                if ((this._Reports == null))
                {
                    this._Reports = base.CreateObjectSet<Report>("Reports");
                }
                return this._Reports;
            }
        }
        private global::System.Data.Objects.ObjectSet<Report> _Reports;
    
        public global::System.Data.Objects.ObjectSet<Sort> Sorts
        {
            get
            {
                if ((this._Sorts == null))
                {
                    this._Sorts = base.CreateObjectSet<Sort>("Sorts");
                }
                return this._Sorts;
            }
        }
        private global::System.Data.Objects.ObjectSet<Sort> _Sorts;
        #endregion
        #region AddTo Methods
        /// <summary>
        /// Deprecated Method for adding a new object to the CompanyInformations EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCompanyInformations(CompanyInformation companyInformation)
        {
            base.AddObject("CompanyInformations", companyInformation);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Connections EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToConnections(Connection connection)
        {
            base.AddObject("Connections", connection);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the CriteriaFields EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCriteriaFields(CriteriaField criteriaField)
        {
            base.AddObject("CriteriaFields", criteriaField);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the CriteriaFieldSelections EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCriteriaFieldSelections(CriteriaFieldSelection criteriaFieldSelection)
        {
            base.AddObject("CriteriaFieldSelections", criteriaFieldSelection);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Datasources EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDatasources(Datasource datasource)
        {
            base.AddObject("Datasources", datasource);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the DesignParameters EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDesignParameters(DesignParameter designParameter)
        {
            base.AddObject("DesignParameters", designParameter);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Filters EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFilters(Filter filter)
        {
            base.AddObject("Filters", filter);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Letters EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLetters(Letter letter)
        {
            base.AddObject("Letters", letter);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Reports EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReports(Report report)
        {
            base.AddObject("Reports", report);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Sorts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSorts(Sort sort)
        {
            base.AddObject("Sorts", sort);
        }
        #endregion
    }
    #region Entities
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="braneTra.Reports.Model", Name="CompanyInformation")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class CompanyInformation : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new CompanyInformation object.
        /// </summary>
        /// <param name="companyInformationId">Initial value of the CompanyInformationId property.</param>
        /// <param name="zip">Initial value of the Zip property.</param>
        public static CompanyInformation CreateCompanyInformation(int companyInformationId, int zip)
        {
            CompanyInformation companyInformation = new CompanyInformation();
            companyInformation.CompanyInformationId = companyInformationId;
            companyInformation.Zip = zip;
            return companyInformation;
        }
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompanyInformationId
        {
            get
            {
                return this._CompanyInformationId;
            }
            set
            {
                if ((this._CompanyInformationId != value))
                {
                    this.ReportPropertyChanging("CompanyInformationId");
                    this._CompanyInformationId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CompanyInformationId");
                }
            }
        }
        private int _CompanyInformationId;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                this._Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Attention
        {
            get
            {
                return this._Attention;
            }
            set
            {
                this.ReportPropertyChanging("Attention");
                this._Attention = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Attention");
            }
        }
        private string _Attention;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                this.ReportPropertyChanging("Address");
                this._Address = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Address");
            }
        }
        private string _Address;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Zip
        {
            get
            {
                return this._Zip;
            }
            set
            {
                this.ReportPropertyChanging("Zip");
                this._Zip = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Zip");
            }
        }
        private int _Zip;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string City
        {
            get
            {
                return this._City;
            }
            set
            {
                this.ReportPropertyChanging("City");
                this._City = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("City");
            }
        }
        private string _City;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string State
        {
            get
            {
                return this._State;
            }
            set
            {
                this.ReportPropertyChanging("State");
                this._State = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("State");
            }
        }
        private string _State;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Country
        {
            get
            {
                return this._Country;
            }
            set
            {
                this.ReportPropertyChanging("Country");
                this._Country = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Country");
            }
        }
        private string _Country;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone
        {
            get
            {
                return this._Phone;
            }
            set
            {
                this.ReportPropertyChanging("Phone");
                this._Phone = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Phone");
            }
        }
        private string _Phone;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fax
        {
            get
            {
                return this._Fax;
            }
            set
            {
                this.ReportPropertyChanging("Fax");
                this._Fax = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Fax");
            }
        }
        private string _Fax;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                this.ReportPropertyChanging("UserName");
                this._UserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UserName");
            }
        }
        private string _UserName;
        #endregion
        #region Navigation Properties
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("braneTra.Reports.Model", "FK_Reports_CompanyInformations", "Report")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Report> Reports
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Report>("braneTra.Reports.Model.FK_Reports_CompanyInformations", "Report");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Report>("braneTra.Reports.Model.FK_Reports_CompanyInformations", "Report", value);
                }
            }
        }
        #endregion
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="braneTra.Reports.Model", Name="Connection")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Connection : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Connection object.
        /// </summary>
        /// <param name="connectionId">Initial value of the ConnectionId property.</param>
        /// <param name="connectionType">Initial value of the ConnectionType property.</param>
        /// <param name="authenticationType">Initial value of the AuthenticationType property.</param>
        public static Connection CreateConnection(int connectionId, int connectionType, int authenticationType)
        {
            Connection connection = new Connection();
            connection.ConnectionId = connectionId;
            connection.ConnectionType = connectionType;
            connection.AuthenticationType = authenticationType;
            return connection;
        }
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ConnectionId
        {
            get
            {
                return this._ConnectionId;
            }
            set
            {
                if ((this._ConnectionId != value))
                {
                    this.ReportPropertyChanging("ConnectionId");
                    this._ConnectionId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ConnectionId");
                }
            }
        }
        private int _ConnectionId;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                this._Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ConnectionType
        {
            get
            {
                return this._ConnectionType;
            }
            set
            {
                this.ReportPropertyChanging("ConnectionType");
                this._ConnectionType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ConnectionType");
            }
        }
        private int _ConnectionType;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                this.ReportPropertyChanging("UserName");
                this._UserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UserName");
            }
        }
        private string _UserName;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public string Password
        {
            get
            {
                return this._Password;
            }
            set
            {
                this.ReportPropertyChanging("Password");
                this._Password = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Password");
            }
        }
        [global::System.NonSerialized()]
        private string _Password;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ServerName
        {
            get
            {
                return this._ServerName;
            }
            set
            {
                this.ReportPropertyChanging("ServerName");
                this._ServerName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ServerName");
            }
        }
        private string _ServerName;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AuthenticationType
        {
            get
            {
                return this._AuthenticationType;
            }
            set
            {
                this.ReportPropertyChanging("AuthenticationType");
                this._AuthenticationType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AuthenticationType");
            }
        }
        private int _AuthenticationType;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Database
        {
            get
            {
                return this._Database;
            }
            set
            {
                this.ReportPropertyChanging("Database");
                this._Database = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Database");
            }
        }
        private string _Database;
        #endregion
        #region Navigation Properties
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("braneTra.Reports.Model", "FK_CriteriaFieldSelections_Connections_ConnectionId", "CriteriaFieldSelection")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<CriteriaFieldSelection> CriteriaFieldSelections
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<CriteriaFieldSelection>("braneTra.Reports.Model.FK_CriteriaFieldSelections_Connections_ConnectionId", "CriteriaFieldSelection");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<CriteriaFieldSelection>("braneTra.Reports.Model.FK_CriteriaFieldSelections_Connections_ConnectionId", "CriteriaFieldSelection", value);
                }
            }
        }
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("braneTra.Reports.Model", "FK_Datasources_Connections_ConnectionId", "Datasource")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Datasource> Datasources
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Datasource>("braneTra.Reports.Model.FK_Datasources_Connections_ConnectionId", "Datasource");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Datasource>("braneTra.Reports.Model.FK_Datasources_Connections_ConnectionId", "Datasource", value);
                }
            }
        }
        #endregion
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="braneTra.Reports.Model", Name="CriteriaField")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class CriteriaField : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new CriteriaField object.
        /// </summary>
        /// <param name="criteriaFieldId">Initial value of the CriteriaFieldId property.</param>
        /// <param name="isRequired">Initial value of the IsRequired property.</param>
        /// <param name="show">Initial value of the Show property.</param>
        /// <param name="allowSort">Initial value of the AllowSort property.</param>
        /// <param name="reportId">Initial value of the ReportId property.</param>
        /// <param name="editCondition">Initial value of the EditCondition property.</param>
        public static CriteriaField CreateCriteriaField(int criteriaFieldId, bool isRequired, bool show, bool allowSort, int reportId, bool editCondition)
        {
            CriteriaField criteriaField = new CriteriaField();
            criteriaField.CriteriaFieldId = criteriaFieldId;
            criteriaField.IsRequired = isRequired;
            criteriaField.Show = show;
            criteriaField.AllowSort = allowSort;
            criteriaField.ReportId = reportId;
            criteriaField.EditCondition = editCondition;
            return criteriaField;
        }
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CriteriaFieldId
        {
            get
            {
                return this._CriteriaFieldId;
            }
            set
            {
                if ((this._CriteriaFieldId != value))
                {
                    this.ReportPropertyChanging("CriteriaFieldId");
                    this._CriteriaFieldId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CriteriaFieldId");
                }
            }
        }
        private int _CriteriaFieldId;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> CriteriaFieldSelectionId
        {
            get
            {
                return this._CriteriaFieldSelectionId;
            }
            set
            {
                this.ReportPropertyChanging("CriteriaFieldSelectionId");
                this._CriteriaFieldSelectionId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CriteriaFieldSelectionId");
            }
        }
        private Nullable<int> _CriteriaFieldSelectionId;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FieldName
        {
            get
            {
                return this._FieldName;
            }
            set
            {
                this.ReportPropertyChanging("FieldName");
                this._FieldName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FieldName");
            }
        }
        private string _FieldName;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DataType
        {
            get
            {
                return this._DataType;
            }
            set
            {
                this.ReportPropertyChanging("DataType");
                this._DataType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DataType");
            }
        }
        private string _DataType;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                this._Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        private string _Description;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRequired
        {
            get
            {
                return this._IsRequired;
            }
            set
            {
                this.ReportPropertyChanging("IsRequired");
                this._IsRequired = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsRequired");
            }
        }
        private bool _IsRequired;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Show
        {
            get
            {
                return this._Show;
            }
            set
            {
                this.ReportPropertyChanging("Show");
                this._Show = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Show");
            }
        }
        private bool _Show;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowSort
        {
            get
            {
                return this._AllowSort;
            }
            set
            {
                this.ReportPropertyChanging("AllowSort");
                this._AllowSort = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AllowSort");
            }
        }
        private bool _AllowSort;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ReportId
        {
            get
            {
                return this._ReportId;
            }
            set
            {
                this.ReportPropertyChanging("ReportId");
                this._ReportId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ReportId");
            }
        }
        private int _ReportId;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Conditions
        {
            get
            {
                return this._Conditions;
            }
            set
            {
                this.ReportPropertyChanging("Conditions");
                this._Conditions = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Conditions");
            }
        }
        private string _Conditions;
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EditCondition
        {
            get
            {
                return this._EditCondition;
            }
            set
            {
                this.ReportPropertyChanging("EditCondition");
                this._EditCondition = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EditCondition");
            }
        }
        private bool _EditCondition;
        #endregion
        #region Navigation Properties
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("braneTra.Reports.Model", "FK_CriteriaFields_CriteriaFieldSelections_CriteriaFieldSelectionId", "CriteriaFieldSelection")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public CriteriaFieldSelection CriteriaFieldSelection
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CriteriaFieldSelection>("braneTra.Reports.Model.FK_CriteriaFields_CriteriaFieldSelections_CriteriaFieldSelectionId", "CriteriaFieldSelection").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CriteriaFieldSelection>("braneTra.Reports.Model.FK_CriteriaFields_CriteriaFieldSelections_CriteriaFieldSelectionId", "CriteriaFieldSelection").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<CriteriaFieldSelection> CriteriaFieldSelectionReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CriteriaFieldSelection>("braneTra.Reports.Model.FK_CriteriaFields_CriteriaFieldSelections_CriteriaFieldSelectionId", "CriteriaFieldSelection");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<CriteriaFieldSelection>("braneTra.Reports.Model.FK_CriteriaFields_CriteriaFieldSelections_CriteriaFieldSelectionId", "CriteriaFieldSelection", value);
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("braneTra.Reports.Model", "ReportCriteriaField", "Report")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Report Report
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Report>("braneTra.Reports.Model.ReportCriteriaField", "Report").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Report>("braneTra.Reports.Model.ReportCriteriaField", "Report").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Report> ReportReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Report>("braneTra.Reports.Model.ReportCriteriaField", "Report");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Report>("braneTra.Reports.Model.ReportCriteriaField", "Report", value);
                }
            }
        }
        #endregion
    }
    #endregion
    
}
