#region Using Statements


using IdeaBlade.EntityModel;

#endregion

namespace braneTra.Reports.Model {
  /// <summary>
  /// This class represents an EntityManager that contains the MetadataStore and data cache
  /// for braneTraReportEntities, and also provides typed EntityQuery properties for all the
  /// entity types defined in the model.
  /// </summary>
  public class braneTraReportEntities : EntityManager {

    #region Constructors

    /// <summary>
    /// Each constructor replaces the process-wide TransactionSettings.Default and not just this
    /// manager's settings. Creating any braneTraReportEntities changes the default for every
    /// EntityManager created afterwards.
    /// </summary>
    public braneTraReportEntities(bool shouldConnect = true, string dataSourceExtension = null, EntityServiceOption entityServiceOption = EntityServiceOption.UseDefaultService, string compositionContextName = null) :
      base(shouldConnect, dataSourceExtension, entityServiceOption, compositionContextName) {
        // Keeps the current isolation level and timeout and sets only the third flag to false.
        // Reading the old values first means repeated construction does not reset them.
        TransactionSettings.Default = new TransactionSettings(TransactionSettings.Default.IsolationLevel, TransactionSettings.Default.Timeout, false);
    }

    /// <summary>
    /// Same default override as the other constructors, so the setting applies however the manager
    /// is built.
    /// </summary>
    public braneTraReportEntities(EntityManagerContext entityManagerContext) : base(entityManagerContext) {
        TransactionSettings.Default = new TransactionSettings(TransactionSettings.Default.IsolationLevel, TransactionSettings.Default.Timeout, false);
    }

    public braneTraReportEntities(EntityManager entityManager, bool shouldConnect, string dataSourceExtension = null, EntityServiceOption entityServiceOption = EntityServiceOption.UseDefaultService, string compositionContextName = null) :
      base(entityManager, shouldConnect, dataSourceExtension, entityServiceOption, compositionContextName) {
        TransactionSettings.Default = new TransactionSettings(TransactionSettings.Default.IsolationLevel, TransactionSettings.Default.Timeout, false);
    }

    public braneTraReportEntities(EntityManager entityManager, EntityManagerContext entityManagerContext = null) : base(entityManager, entityManagerContext) {
        TransactionSettings.Default = new TransactionSettings(TransactionSettings.Default.IsolationLevel, TransactionSettings.Default.Timeout, false);
    }
    #endregion

    #region Properties
     /// <summary>
     /// One typed query root per entity set. The property name matches the entity set name the
     /// model expects.
     /// </summary>
     public EntityQuery<CompanyInformation> CompanyInformations { get; set; }
     public EntityQuery<Letter> Letters { get; set; }
     public EntityQuery<Connection> Connections { get; set; }
     public EntityQuery<CriteriaField> CriteriaFields { get; set; }
     public EntityQuery<CriteriaFieldSelection> CriteriaFieldSelections { get; set; }
     public EntityQuery<Datasource> Datasources { get; set; }
     public EntityQuery<DesignParameter> DesignParameters { get; set; }
     public EntityQuery<Filter> Filters { get; set; }
     public EntityQuery<Report> Reports { get; set; }
     public EntityQuery<Sort> Sorts { get; set; }
    #endregion
  }
}
