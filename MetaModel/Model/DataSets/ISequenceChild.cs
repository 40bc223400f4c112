/*
 * Contract for sequence members that emit statements into a generated parse method.
 */
using System.CodeDom;

using MetaModel.Compiler;

namespace MetaModel.Model.DataSets
{
	public interface ISequenceChild: IObjectBase
	{
		void Compile(CodeStatementCollection parseFunction, CompileInfo info, CodeTypeMemberCollection localVariablesCollection);
	}
}
