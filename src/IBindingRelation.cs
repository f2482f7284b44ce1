/*
 * Contract linking a master and a detail IBindingManager through a master primary key and a detail
 * foreign key, with RelationKind choosing master-detail or lookup.
 */
using System;

namespace Framework.baInterfaces
{
	/// <summary>
	/// Summary description for IBindingRelation.
	/// </summary>
	public interface IBindingRelation
	{
		event System.EventHandler RelationChanged;
		void Bind();

		IBindingManager MasterBindingManager{ get; set; }
		IBindingManager DetailBindingManager{ get; set; }

		object MasterPrimaryKey	{ get; set; }
		object DetailForeignKey	{ get; set; }
		RelationKind Relation { get; set; }
	}
}
