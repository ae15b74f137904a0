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
    [EdmEntityTypeAttribute(NamespaceName="braneTra.Reports.Model", Name="Report")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Report : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Report object.
        /// </summary>
        /// <param name="reportId">Initial value of ReportId.</param>
        /// <param name="generateViaService">Initial value of GenerateViaService.</param>
        /// <param name="allowChangeFieldname">Initial value of AllowChangeFieldname.</param>
        /// <param name="allowRemoveFieldname">Initial value of AllowRemoveFieldname.</param>
        /// <param name="allowAddFieldname">Initial value of AllowAddFieldname.</param>
        public static Report CreateReport(int reportId, bool generateViaService, bool allowChangeFieldname, bool allowRemoveFieldname, bool allowAddFieldname)
        {
            Report report = new Report();
            report.ReportId = reportId;
            report.GenerateViaService = generateViaService;
            report.AllowChangeFieldname = allowChangeFieldname;
            report.AllowRemoveFieldname = allowRemoveFieldname;
            report.AllowAddFieldname = allowAddFieldname;
            return report;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ReportId
        {
            get
            {
                return _ReportId;
            }
            set
            {
                if (_ReportId != value)
                {
                    ReportPropertyChanging("ReportId");
                    _ReportId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ReportId");
                }
            }
        }
        private int _ReportId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] Layout
        {
            get
            {
                return StructuralObject.GetValidValue(_Layout);
            }
            set
            {
                ReportPropertyChanging("Layout");
                _Layout = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Layout");
            }
        }
        private byte[] _Layout;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private string _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Group
        {
            get
            {
                return _Group;
            }
            set
            {
                ReportPropertyChanging("Group");
                _Group = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Group");
            }
        }
        private string _Group;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool GenerateViaService
        {
            get
            {
                return _GenerateViaService;
            }
            set
            {
                ReportPropertyChanging("GenerateViaService");
                _GenerateViaService = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GenerateViaService");
            }
        }
        private bool _GenerateViaService;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private string _Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> CompanyInformationId
        {
            get
            {
                return _CompanyInformationId;
            }
            set
            {
                ReportPropertyChanging("CompanyInformationId");
                _CompanyInformationId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CompanyInformationId");
            }
        }
        private Nullable<int> _CompanyInformationId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool AllowChangeFieldname
        {
            get
            {
                return _AllowChangeFieldname;
            }
            set
            {
                ReportPropertyChanging("AllowChangeFieldname");
                _AllowChangeFieldname = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AllowChangeFieldname");
            }
        }
        private bool _AllowChangeFieldname;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool AllowRemoveFieldname
        {
            get
            {
                return _AllowRemoveFieldname;
            }
            set
            {
                ReportPropertyChanging("AllowRemoveFieldname");
                _AllowRemoveFieldname = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AllowRemoveFieldname");
            }
        }
        private bool _AllowRemoveFieldname;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool AllowAddFieldname
        {
            get
            {
                return _AllowAddFieldname;
            }
            set
            {
                ReportPropertyChanging("AllowAddFieldname");
                _AllowAddFieldname = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AllowAddFieldname");
            }
        }
        private bool _AllowAddFieldname;

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("braneTra.Reports.Model", "FK_Datasources_Reports_ReportId", "Datasource")]
        public EntityCollection<Datasource> Datasources
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Datasource>("braneTra.Reports.Model.FK_Datasources_Reports_ReportId", "Datasource");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Datasource>("braneTra.Reports.Model.FK_Datasources_Reports_ReportId", "Datasource", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("braneTra.Reports.Model", "FK_DesignParameters_Reports_ReportId", "DesignParameter")]
        public EntityCollection<DesignParameter> DesignParameters
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DesignParameter>("braneTra.Reports.Model.FK_DesignParameters_Reports_ReportId", "DesignParameter");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DesignParameter>("braneTra.Reports.Model.FK_DesignParameters_Reports_ReportId", "DesignParameter", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("braneTra.Reports.Model", "FK_Filters_Reports_ReportId", "Filter")]
        public EntityCollection<Filter> Filters
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Filter>("braneTra.Reports.Model.FK_Filters_Reports_ReportId", "Filter");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Filter>("braneTra.Reports.Model.FK_Filters_Reports_ReportId", "Filter", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("braneTra.Reports.Model", "FK_Sorts_Reports_ReportId", "Sort")]
        public EntityCollection<Sort> Sorts
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Sort>("braneTra.Reports.Model.FK_Sorts_Reports_ReportId", "Sort");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Sort>("braneTra.Reports.Model.FK_Sorts_Reports_ReportId", "Sort", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("braneTra.Reports.Model", "ReportCriteriaField", "CriteriaField")]
        public EntityCollection<CriteriaField> CriteriaFields
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CriteriaField>("braneTra.Reports.Model.ReportCriteriaField", "CriteriaField");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CriteriaField>("braneTra.Reports.Model.ReportCriteriaField", "CriteriaField", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("braneTra.Reports.Model", "FK_Reports_CompanyInformations", "CompanyInformation")]
        public CompanyInformation CompanyInformation
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CompanyInformation>("braneTra.Reports.Model.FK_Reports_CompanyInformations", "CompanyInformation").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CompanyInformation>("braneTra.Reports.Model.FK_Reports_CompanyInformations", "CompanyInformation").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CompanyInformation> CompanyInformationReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CompanyInformation>("braneTra.Reports.Model.FK_Reports_CompanyInformations", "CompanyInformation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CompanyInformation>("braneTra.Reports.Model.FK_Reports_CompanyInformations", "CompanyInformation", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="braneTra.Reports.Model", Name="Sort")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Sort : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Sort object.
        /// </summary>
        /// <param name="sortId">Initial value of SortId.</param>
        /// <param name="reportId">Initial value of ReportId.</param>
        /// <param name="sortDirection">Initial value of SortDirection.</param>
        public static Sort CreateSort(int sortId, int reportId, int sortDirection)
        {
            Sort sort = new Sort();
            sort.SortId = sortId;
            sort.ReportId = reportId;
            sort.SortDirection = sortDirection;
            return sort;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int SortId
        {
            get
            {
                return _SortId;
            }
            set
            {
                if (_SortId != value)
                {
                    ReportPropertyChanging("SortId");
                    _SortId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SortId");
                }
            }
        }
        private int _SortId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SortField
        {
            get
            {
                return _SortField;
            }
            set
            {
                ReportPropertyChanging("SortField");
                _SortField = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SortField");
            }
        }
        private string _SortField;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ReportId
        {
            get
            {
                return _ReportId;
            }
            set
            {
                ReportPropertyChanging("ReportId");
                _ReportId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReportId");
            }
        }
        private int _ReportId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SortDirection
        {
            get
            {
                return _SortDirection;
            }
            set
            {
                ReportPropertyChanging("SortDirection");
                _SortDirection = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SortDirection");
            }
        }
        private int _SortDirection;

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("braneTra.Reports.Model", "FK_Sorts_Reports_ReportId", "Report")]
        public Report Report
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Report>("braneTra.Reports.Model.FK_Sorts_Reports_ReportId", "Report").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Report>("braneTra.Reports.Model.FK_Sorts_Reports_ReportId", "Report").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Report>("braneTra.Reports.Model.FK_Sorts_Reports_ReportId", "Report");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Report>("braneTra.Reports.Model.FK_Sorts_Reports_ReportId", "Report", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
