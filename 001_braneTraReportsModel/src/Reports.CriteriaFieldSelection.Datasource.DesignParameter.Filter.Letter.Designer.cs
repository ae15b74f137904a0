using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace braneTra.Reports.Model
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="braneTra.Reports.Model", Name="CriteriaFieldSelection")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CriteriaFieldSelection : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CriteriaFieldSelection object.
        /// </summary>
        /// <param name="criteriaFieldSelectionId">Initial value of the CriteriaFieldSelectionId property.</param>
        /// <param name="fieldSourceType">Initial value of the FieldSourceType property.</param>
        public static CriteriaFieldSelection CreateCriteriaFieldSelection(global::System.Int32 criteriaFieldSelectionId, global::System.Int32 fieldSourceType)
        {
            CriteriaFieldSelection criteriaFieldSelection = new CriteriaFieldSelection();
            criteriaFieldSelection.CriteriaFieldSelectionId = criteriaFieldSelectionId;
            criteriaFieldSelection.FieldSourceType = fieldSourceType;
            return criteriaFieldSelection;
        }

        #endregion

        #region Simple Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CriteriaFieldSelectionId
        {
            get
            {
                return _CriteriaFieldSelectionId;
            }
            set
            {
                if (_CriteriaFieldSelectionId != value)
                {
                    this.ReportPropertyChanging("CriteriaFieldSelectionId");
                    this._CriteriaFieldSelectionId = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CriteriaFieldSelectionId");
                }
            }
        }
        private global::System.Int32 _CriteriaFieldSelectionId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ConnectionId
        {
            get
            {
                return _ConnectionId;
            }
            set
            {
                this.ReportPropertyChanging("ConnectionId");
                this._ConnectionId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ConnectionId");
            }
        }
        private Nullable<global::System.Int32> _ConnectionId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FieldName
        {
            get
            {
                return _FieldName;
            }
            set
            {
                this.ReportPropertyChanging("FieldName");
                this._FieldName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FieldName");
            }
        }
        private global::System.String _FieldName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Source
        {
            get
            {
                return _Source;
            }
            set
            {
                this.ReportPropertyChanging("Source");
                this._Source = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Source");
            }
        }
        private global::System.String _Source;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FieldSourceType
        {
            get
            {
                return _FieldSourceType;
            }
            set
            {
                this.ReportPropertyChanging("FieldSourceType");
                this._FieldSourceType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FieldSourceType");
            }
        }
        private global::System.Int32 _FieldSourceType;

        #endregion
    
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("braneTra.Reports.Model", "FK_CriteriaFieldSelections_Connections_ConnectionId", "Connection")]
        public Connection Connection
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Connection>("braneTra.Reports.Model.FK_CriteriaFieldSelections_Connections_ConnectionId", "Connection").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Connection>("braneTra.Reports.Model.FK_CriteriaFieldSelections_Connections_ConnectionId", "Connection").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Connection> ConnectionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Connection>("braneTra.Reports.Model.FK_CriteriaFieldSelections_Connections_ConnectionId", "Connection");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Connection>("braneTra.Reports.Model.FK_CriteriaFieldSelections_Connections_ConnectionId", "Connection", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("braneTra.Reports.Model", "FK_CriteriaFields_CriteriaFieldSelections_CriteriaFieldSelectionId", "CriteriaField")]
        public EntityCollection<CriteriaField> CriteriaFields
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CriteriaField>("braneTra.Reports.Model.FK_CriteriaFields_CriteriaFieldSelections_CriteriaFieldSelectionId", "CriteriaField");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CriteriaField>("braneTra.Reports.Model.FK_CriteriaFields_CriteriaFieldSelections_CriteriaFieldSelectionId", "CriteriaField", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="braneTra.Reports.Model", Name="Datasource")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Datasource : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Datasource object.
        /// </summary>
        /// <param name="datasourceId">Initial value of the DatasourceId property.</param>
        /// <param name="reportId">Initial value of the ReportId property.</param>
        /// <param name="connectionId">Initial value of the ConnectionId property.</param>
        /// <param name="dataSourceType">Initial value of the DataSourceType property.</param>
        public static Datasource CreateDatasource(global::System.Int32 datasourceId, global::System.Int32 reportId, global::System.Int32 connectionId, global::System.Int32 dataSourceType)
        {
            Datasource datasource = new Datasource();
            datasource.DatasourceId = datasourceId;
            datasource.ReportId = reportId;
            datasource.ConnectionId = connectionId;
            datasource.DataSourceType = dataSourceType;
            return datasource;
        }

        #endregion

        #region Simple Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DatasourceId
        {
            get
            {
                return _DatasourceId;
            }
            set
            {
                if (_DatasourceId != value)
                {
                    this.ReportPropertyChanging("DatasourceId");
                    this._DatasourceId = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("DatasourceId");
                }
            }
        }
        private global::System.Int32 _DatasourceId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ReportId
        {
            get
            {
                return _ReportId;
            }
            set
            {
                this.ReportPropertyChanging("ReportId");
                this._ReportId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ReportId");
            }
        }
        private global::System.Int32 _ReportId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ConnectionId
        {
            get
            {
                return _ConnectionId;
            }
            set
            {
                this.ReportPropertyChanging("ConnectionId");
                this._ConnectionId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ConnectionId");
            }
        }
        private global::System.Int32 _ConnectionId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Query
        {
            get
            {
                return _Query;
            }
            set
            {
                this.ReportPropertyChanging("Query");
                this._Query = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Query");
            }
        }
        private global::System.String _Query;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DataSourceType
        {
            get
            {
                return _DataSourceType;
            }
            set
            {
                this.ReportPropertyChanging("DataSourceType");
                this._DataSourceType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataSourceType");
            }
        }
        private global::System.Int32 _DataSourceType;

        #endregion
    
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("braneTra.Reports.Model", "FK_Datasources_Connections_ConnectionId", "Connection")]
        public Connection Connection
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Connection>("braneTra.Reports.Model.FK_Datasources_Connections_ConnectionId", "Connection").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Connection>("braneTra.Reports.Model.FK_Datasources_Connections_ConnectionId", "Connection").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Connection> ConnectionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Connection>("braneTra.Reports.Model.FK_Datasources_Connections_ConnectionId", "Connection");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Connection>("braneTra.Reports.Model.FK_Datasources_Connections_ConnectionId", "Connection", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("braneTra.Reports.Model", "FK_Datasources_Reports_ReportId", "Report")]
        public Report Report
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Report>("braneTra.Reports.Model.FK_Datasources_Reports_ReportId", "Report").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Report>("braneTra.Reports.Model.FK_Datasources_Reports_ReportId", "Report").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Report> ReportReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Report>("braneTra.Reports.Model.FK_Datasources_Reports_ReportId", "Report");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Report>("braneTra.Reports.Model.FK_Datasources_Reports_ReportId", "Report", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="braneTra.Reports.Model", Name="DesignParameter")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class DesignParameter : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new DesignParameter object.
        /// </summary>
        /// <param name="designParameterId">Initial value of the DesignParameterId property.</param>
        /// <param name="reportId">Initial value of the ReportId property.</param>
        /// <param name="show">Initial value of the Show property.</param>
        /// <param name="sortId">Initial value of the SortId property.</param>
        public static DesignParameter CreateDesignParameter(global::System.Int32 designParameterId, global::System.Int32 reportId, global::System.Boolean show, global::System.Int32 sortId)
        {
            DesignParameter designParameter = new DesignParameter();
            designParameter.DesignParameterId = designParameterId;
            designParameter.ReportId = reportId;
            designParameter.Show = show;
            designParameter.SortId = sortId;
            return designParameter;
        }

        #endregion

        #region Simple Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DesignParameterId
        {
            get
            {
                return _DesignParameterId;
            }
            set
            {
                if (_DesignParameterId != value)
                {
                    this.ReportPropertyChanging("DesignParameterId");
                    this._DesignParameterId = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("DesignParameterId");
                }
            }
        }
        private global::System.Int32 _DesignParameterId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ReportId
        {
            get
            {
                return _ReportId;
            }
            set
            {
                this.ReportPropertyChanging("ReportId");
                this._ReportId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ReportId");
            }
        }
        private global::System.Int32 _ReportId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                this._Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Controls
        {
            get
            {
                return _Controls;
            }
            set
            {
                this.ReportPropertyChanging("Controls");
                this._Controls = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Controls");
            }
        }
        private global::System.String _Controls;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Show
        {
            get
            {
                return _Show;
            }
            set
            {
                this.ReportPropertyChanging("Show");
                this._Show = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Show");
            }
        }
        private global::System.Boolean _Show;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SortId
        {
            get
            {
                return _SortId;
            }
            set
            {
                this.ReportPropertyChanging("SortId");
                this._SortId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SortId");
            }
        }
        private global::System.Int32 _SortId;

        #endregion
    
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("braneTra.Reports.Model", "FK_DesignParameters_Reports_ReportId", "Report")]
        public Report Report
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Report>("braneTra.Reports.Model.FK_DesignParameters_Reports_ReportId", "Report").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Report>("braneTra.Reports.Model.FK_DesignParameters_Reports_ReportId", "Report").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Report> ReportReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Report>("braneTra.Reports.Model.FK_DesignParameters_Reports_ReportId", "Report");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Report>("braneTra.Reports.Model.FK_DesignParameters_Reports_ReportId", "Report", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="braneTra.Reports.Model", Name="Filter")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Filter : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Filter object.
        /// </summary>
        /// <param name="filterId">Initial value of the FilterId property.</param>
        /// <param name="reportId">Initial value of the ReportId property.</param>
        /// <param name="sortId">Initial value of the SortId property.</param>
        public static Filter CreateFilter(global::System.Int32 filterId, global::System.Int32 reportId, global::System.Int32 sortId)
        {
            Filter filter = new Filter();
            filter.FilterId = filterId;
            filter.ReportId = reportId;
            filter.SortId = sortId;
            return filter;
        }

        #endregion

        #region Simple Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FilterId
        {
            get
            {
                return _FilterId;
            }
            set
            {
                if (_FilterId != value)
                {
                    this.ReportPropertyChanging("FilterId");
                    this._FilterId = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("FilterId");
                }
            }
        }
        private global::System.Int32 _FilterId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BeginGroup
        {
            get
            {
                return _BeginGroup;
            }
            set
            {
                this.ReportPropertyChanging("BeginGroup");
                this._BeginGroup = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BeginGroup");
            }
        }
        private global::System.String _BeginGroup;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EndGroup
        {
            get
            {
                return _EndGroup;
            }
            set
            {
                this.ReportPropertyChanging("EndGroup");
                this._EndGroup = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EndGroup");
            }
        }
        private global::System.String _EndGroup;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Join
        {
            get
            {
                return _Join;
            }
            set
            {
                this.ReportPropertyChanging("Join");
                this._Join = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Join");
            }
        }
        private global::System.String _Join;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ReportId
        {
            get
            {
                return _ReportId;
            }
            set
            {
                this.ReportPropertyChanging("ReportId");
                this._ReportId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ReportId");
            }
        }
        private global::System.Int32 _ReportId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FieldName
        {
            get
            {
                return _FieldName;
            }
            set
            {
                this.ReportPropertyChanging("FieldName");
                this._FieldName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FieldName");
            }
        }
        private global::System.String _FieldName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                this._Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String From
        {
            get
            {
                return _From;
            }
            set
            {
                this.ReportPropertyChanging("From");
                this._From = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("From");
            }
        }
        private global::System.String _From;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String To
        {
            get
            {
                return _To;
            }
            set
            {
                this.ReportPropertyChanging("To");
                this._To = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("To");
            }
        }
        private global::System.String _To;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Condition
        {
            get
            {
                return _Condition;
            }
            set
            {
                this.ReportPropertyChanging("Condition");
                this._Condition = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Condition");
            }
        }
        private global::System.String _Condition;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DataType
        {
            get
            {
                return _DataType;
            }
            set
            {
                this.ReportPropertyChanging("DataType");
                this._DataType = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DataType");
            }
        }
        private global::System.String _DataType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SortId
        {
            get
            {
                return _SortId;
            }
            set
            {
                this.ReportPropertyChanging("SortId");
                this._SortId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SortId");
            }
        }
        private global::System.Int32 _SortId;

        #endregion
    
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("braneTra.Reports.Model", "FK_Filters_Reports_ReportId", "Report")]
        public Report Report
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Report>("braneTra.Reports.Model.FK_Filters_Reports_ReportId", "Report").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Report>("braneTra.Reports.Model.FK_Filters_Reports_ReportId", "Report").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Report> ReportReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Report>("braneTra.Reports.Model.FK_Filters_Reports_ReportId", "Report");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Report>("braneTra.Reports.Model.FK_Filters_Reports_ReportId", "Report", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="braneTra.Reports.Model", Name="Letter")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Letter : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Letter object.
        /// </summary>
        /// <param name="letterId">Initial value of the LetterId property.</param>
        public static Letter CreateLetter(global::System.Int32 letterId)
        {
            Letter letter = new Letter();
            letter.LetterId = letterId;
            return letter;
        }

        #endregion

        #region Simple Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LetterId
        {
            get
            {
                return _LetterId;
            }
            set
            {
                if (_LetterId != value)
                {
                    this.ReportPropertyChanging("LetterId");
                    this._LetterId = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("LetterId");
                }
            }
        }
        private global::System.Int32 _LetterId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Body
        {
            get
            {
                return _Body;
            }
            set
            {
                this.ReportPropertyChanging("Body");
                this._Body = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Body");
            }
        }
        private global::System.String _Body;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Type
        {
            get
            {
                return _Type;
            }
            set
            {
                this.ReportPropertyChanging("Type");
                this._Type = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Type");
            }
        }
        private global::System.String _Type;

        #endregion
    
    
    }

    #endregion

}
