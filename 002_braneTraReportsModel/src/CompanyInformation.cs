/*
 * Maps one row of the dbo.CompanyInformations table to an entity class for the IdeaBlade model.
 * Each public property reads and writes a private field and is tied to a column of the same name
 * through its Column attribute. The setters run no checks of their own; the only validation rules
 * shown are RequiredValueVerifier attributes on the identity key and on Zip. The Reports
 * collection links a company record to its Report entities, and the nested EntityPropertyNames
 * class repeats each property name as a string constant.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using IdeaBlade.EntityModel;
using IdeaBlade.Validation;

namespace braneTra.Reports.Model {
    /// <summary>
    /// Table fixes the table and schema this class maps to, so renaming the class does not change
    /// which table is read or written.
    /// </summary>
    [Table("CompanyInformations", Schema = "dbo")]
    public class CompanyInformation : braneTra.BaseModel.EntityBase {
        /// <summary>
        /// Backing field for the key. The column is marked as an identity column, so the database
        /// assigns the value on insert, and an unsaved instance holds the int default of zero.
        /// </summary>
        private int _companyInformationId;
        private string _name;
        private string _attention;
        private string _address;
        private int _zip;
        private string _city;
        private string _state;
        private string _country;
        private string _phone;
        private string _fax;
        private string _userName;
        private RelatedEntityList<Report> _reports;

        /// <summary>
        /// Key marks this property as the primary key, and DatabaseGenerated(Identity) says the
        /// store assigns it. Editable(true) and two-way binding still let callers set the value
        /// directly.
        /// </summary>
        [RequiredValueVerifier(ErrorMessageResourceName = "CompanyInformation_CompanyInformationId")]
        [Display(Name = "CompanyInformationId", AutoGenerateField = true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Key()]
        [DataMember]
        [Editable(true)]
        [Column("CompanyInformationId")]
        public int CompanyInformationId { get { return _companyInformationId; } set { _companyInformationId = value; } }

        [Column("Name")]
        [Editable(true)]
        [Display(Name = "Name", AutoGenerateField = true)]
        [Bindable(true, BindingDirection.TwoWay)]
        [DataMember]
        public string Name { get { return _name; } set { _name = value; } }

        [Display(Name = "Attention", AutoGenerateField = true)]
        [Editable(true)]
        [DataMember]
        [Column("Attention")]
        [Bindable(true, BindingDirection.TwoWay)]
        public string Attention { get { return _attention; } set { _attention = value; } }

        [DataMember]
        [Bindable(true, BindingDirection.TwoWay)]
        [Display(Name = "Address", AutoGenerateField = true)]
        [Column("Address")]
        [Editable(true)]
        public string Address { get { return _address; } set { _address = value; } }

        /// <summary>
        /// Zip is a non-nullable int, so it always holds a value. Its setter does no range or
        /// format check.
        /// </summary>
        [Display(Name = "Zip", AutoGenerateField = true)]
        [RequiredValueVerifier(ErrorMessageResourceName = "CompanyInformation_Zip")]
        [DataMember]
        [Column("Zip")]
        [Bindable(true, BindingDirection.TwoWay)]
        [Editable(true)]
        public int Zip { get { return _zip; } set { _zip = value; } }

        [Column("City")]
        [Bindable(true, BindingDirection.TwoWay)]
        [Editable(true)]
        [Display(Name = "City", AutoGenerateField = true)]
        [DataMember]
        public string City { get { return _city; } set { _city = value; } }

        [Editable(true)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Display(Name = "State", AutoGenerateField = true)]
        [Column("State")]
        [DataMember]
        public string State { get { return _state; } set { _state = value; } }

        [Column("Country")]
        [Editable(true)]
        [Display(Name = "Country", AutoGenerateField = true)]
        [DataMember]
        [Bindable(true, BindingDirection.TwoWay)]
        public string Country { get { return _country; } set { _country = value; } }

        [Editable(true)]
        [DataMember]
        [Display(Name = "Phone", AutoGenerateField = true)]
        [Column("Phone")]
        [Bindable(true, BindingDirection.TwoWay)]
        public string Phone { get { return _phone; } set { _phone = value; } }

        [Display(Name = "Fax", AutoGenerateField = true)]
        [Editable(true)]
        [Bindable(true, BindingDirection.TwoWay)]
        [DataMember]
        [Column("Fax")]
        public string Fax { get { return _fax; } set { _fax = value; } }

        [Bindable(true, BindingDirection.TwoWay)]
        [Editable(true)]
        [Column("UserName")]
        [DataMember]
        [Display(Name = "UserName", AutoGenerateField = true)]
        public string UserName { get { return _userName; } set { _userName = value; } }

        /// <summary>
        /// Navigation property to the related Report entities. InverseProperty names
        /// CompanyInformations as the matching navigation property on Report. Bindable(false) and
        /// AutoGenerateField=false keep the list out of generated UI fields.
        /// </summary>
        [DataMember]
        [InverseProperty("CompanyInformations")]
        [Display(Name = "Reports", AutoGenerateField=false)]
        [Bindable(false)]
        public RelatedEntityList<Report> Reports { get { return _reports; } set { _reports = value; } }
        /// <summary>
        /// String constants equal to each property name, for APIs that take a property name as
        /// text. Nothing ties a constant to its property, so a renamed property must be renamed
        /// here by hand.
        /// </summary>
        public class EntityPropertyNames {
            public const string CompanyInformationId = "CompanyInformationId";
            public const string Name = "Name";
            public const string Attention = "Attention";
            public const string Address = "Address";
            public const string Zip = "Zip";
            public const string City = "City";
            public const string State = "State";
            public const string Country = "Country";
            public const string Phone = "Phone";
            public const string Fax = "Fax";
            public const string UserName = "UserName";
            public const string Reports = "Reports";
        }
    }
}
