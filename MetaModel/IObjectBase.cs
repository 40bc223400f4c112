/*
 * Contract for model objects that save to and load from XML nodes.
 */
using System.Xml;

namespace MetaModel
{
	public interface IObjectBase 
	{
		void SaveToXml (XmlNode parentNode);

		void LoadFromXml (XmlNode node);
	}
}
