/*
 * Identity, name and owning Data node shared by compilable data elements.
 */
using System;

namespace MetaModel.Model
{
	public interface IDataChild
	{
		Guid Id { get; }

		string Name { get; set; }

		Data Parent {get;}
	}
}
