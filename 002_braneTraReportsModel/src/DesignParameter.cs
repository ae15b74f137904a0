/*
 * Maps one row of dbo.DesignParameters to an entity whose properties each read and write a private
 * field and are tied to a column of the same name. ReportId is a required int column. Reports is a
 * single Report reference, paired through InverseProperty with Report's DesignParameters property.
 * RequiredValueVerifier attributes mark the key, ReportId, Show and SortId, and
 * EntityPropertyNames lists the property names as constants.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using IdeaBlade.EntityModel;
using IdeaBlade.Validation;

namespace braneTra.Reports.Model {
    [Table("DesignParameters", Schema = "dbo")]
    public class DesignParameter : braneTra.BaseModel.EntityBase {
        private int _designParameterId;
        private int _reportId;
        private string _name;
        private string _description;
        private string _controls;
        private bool _show;
        private int _sortId;
        /// <summary>
        /// Holds one Report despite its plural name. It is the reference side of the link whose
        /// collection side is Report's DesignParameters.
        /// </summary>
        private Report _reports;

        [Column("DesignParameterId")]
        [Display(Name = "DesignParameterId", AutoGenerateField = true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [RequiredValueVerifier(ErrorMessageResourceName = "DesignParameter_DesignParameterId")]
        [DataMember]
        [Editable(true)]
        [Bindable(true, BindingDirection.TwoWay)]
        public int DesignParameterId { get { return _designParameterId; } set { _designParameterId = value; } }

        /// <summary>
        /// Hidden from generated fields and not bindable, but still editable from code. As a
        /// non-nullable int it stays zero until it is assigned.
        /// </summary>
        [Column("ReportId")]
        [Display(Name = "ReportId", AutoGenerateField = false)]
        [DataMember]
        [Bindable(false)]
        [Editable(true)]
        [RequiredValueVerifier(ErrorMessageResourceName = "DesignParameter_ReportId")]
        public int ReportId { get { return _reportId; } set { _reportId = value; } }

        [Bindable(true, BindingDirection.TwoWay)]
        [Display(Name = "Name", AutoGenerateField = true)]
        [DataMember]
        [Column("Name")]
        [Editable(true)]
        public string Name { get { return _name; } set { _name = value; } }

        [DataMember]
        [Column("Description")]
        [Bindable(true, BindingDirection.TwoWay)]
        [Editable(true)]
        [Display(Name = "Description", AutoGenerateField = true)]
        public string Description { get { return _description; } set { _description = value; } }

        /// <summary>
        /// Stored as free text. The setter accepts any string, null included, and does no parsing.
        /// </summary>
        [Editable(true)]
        [DataMember]
        [Display(Name = "Controls", AutoGenerateField = true)]
        [Column("Controls")]
        [Bindable(true, BindingDirection.TwoWay)]
        public string Controls { get { return _controls; } set { _controls = value; } }

        /// <summary>
        /// A bool cannot be null, so the required rule always finds a value here. A new instance
        /// starts as false.
        /// </summary>
        [Column("Show")]
        [RequiredValueVerifier(ErrorMessageResourceName = "DesignParameter_Show")]
        [Display(Name = "Show", AutoGenerateField = true)]
        [DataMember]
        [Bindable(true, BindingDirection.TwoWay)]
        [Editable(true)]
        public bool Show { get { return _show; } set { _show = value; } }

        /// <summary>
        /// Only a required rule is declared, so the attributes shown let duplicate or negative sort
        /// values through.
        /// </summary>
        [Column("SortId")]
        [Bindable(true, BindingDirection.TwoWay)]
        [Editable(true)]
        [Display(Name = "SortId", AutoGenerateField = true)]
        [DataMember]
        [RequiredValueVerifier(ErrorMessageResourceName = "DesignParameter_SortId")]
        public int SortId { get { return _sortId; } set { _sortId = value; } }

        [Bindable(false)]
        [Display(Name = "Reports", AutoGenerateField=false)]
        [DataMember]
        [InverseProperty("DesignParameters")]
        public Report Reports { get { return _reports; } set { _reports = value; } }
        /// <summary>
        /// Constants matching each property name, Reports included. Keep them in step with the
        /// properties by hand.
        /// </summary>
        public class EntityPropertyNames {
            public const string DesignParameterId = "DesignParameterId";
            public const string ReportId = "ReportId";
            public const string Name = "Name";
            public const string Description = "Description";
            public const string Controls = "Controls";
            public const string Show = "Show";
            public const string SortId = "SortId";
            public const string Reports = "Reports";
        }
    }
}
