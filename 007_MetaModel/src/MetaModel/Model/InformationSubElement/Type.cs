using System;

namespace MetaModel.Model.InformationSubElementNs
{
	public enum Type
	{
		Text,
		Value
	}
}
