/*
 * Contract for data-set children that emit parse code and report the objects they reference.
 */
using System.CodeDom;

using MetaModel.Compiler;

namespace MetaModel.Model.DataSets
{
	public interface IChild: IObjectBase
	{
		void Compile(CodeStatementCollection parseFunction, CompileInfo info, CodeTypeMemberCollection localVariablesCollection);

		void GetReferencedObjects (CompileInfo info);
	}
}
