/*
 * Maps dbo.Letters rows to an entity with an id, a name, a body and a type string. All four are
 * plain get/set properties, and it has no relationships to other entities.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using IdeaBlade.EntityModel;
using IdeaBlade.Validation;

namespace braneTra.Reports.Model
{
    /// <summary>
    /// Model class for the Letter Type.
    /// </summary>
    [Table("Letters", Schema="dbo")]
    public class Letter : global::braneTra.BaseModel.EntityBase{

		#region Members
		
		private Int32 _letterId;
		private String _name;
		private String _body;
		private String _type;

		#endregion //Members

		#region Public Properties
	
		/// <summary>
		/// No Key attribute here, because the context declares LetterId as the key in
		/// OnModelCreating. Renaming this property means updating that call too.
		/// </summary>
		[DataMember]
		[Editable(true)]
		[Bindable(true, BindingDirection.TwoWay)]
		[Column("LetterId")]
		public Int32 LetterId {
			get { return _letterId; }
			set { _letterId = value; } 
		}
	
		[Column("Name")]
		[DataMember]
		public String Name {
			get { return _name; }
			set { _name = value; } 
		}
	
		[Column("Body")]
		[DataMember]
		public String Body {
			get { return _body; }
			set { _body = value; } 
		}
	
		[Column("Type")]
		[DataMember]
		public String Type {
			get { return _type; }
			set { _type = value; } 
		}

		#endregion

		/// <summary>
		/// Property names as string constants, kept in step with the properties above.
		/// </summary>
		public class EntityPropertyNames		{
			public const string LetterId = "LetterId";
			public const string Name = "Name";
			public const string Body = "Body";
			public const string Type = "Type";
		}
    }
}
