/*
 * Turns each loaded protocol model into C# source files and, if asked, builds them into one
 * library assembly. For every model, each sub-element and then each element gets its own compile
 * unit from CreateCompileUnit. Each one fills an empty type declaration through its own Compile
 * method and is written to CodeDir as Namespace.Name.cs. When AssemblyName is set, the collected
 * paths go to the C# compiler, and the result or errors are printed to the console. Set CodeDir,
 * Models and, if needed, AssemblyName before calling Compile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;

using Microsoft.CSharp;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Linq.Expressions;

using MetaModel.Model;
using MetaModel.Model.InformationElementNs;
using MetaModel.Model.InformationSubElementNs;

namespace MetaModel.Compiler
{
	public class Compiler
	{
		private string codeDir;
		private string assemblyName;

		private List<ProtocolModel> m_models = new List<ProtocolModel> ();
		private List<string> compilerParams = new List<string> ();
		private List<string> referencedAssemblies = new List<string> ();

		public List<string>  ReferencedAssemblies {
			get { return referencedAssemblies; }
			set { referencedAssemblies = value; }
		}

		public List<string> CompilerParams {
			get { return compilerParams; }
			set { compilerParams = value; }
		}

		public string CodeDir {
			get { return codeDir; }
			set { codeDir = value; }
		}

		public string AssemblyName {
			get { return assemblyName; }
			set { assemblyName = value; }
		}

		public List<ProtocolModel> Models {
			get { return m_models; }
			set { m_models = value; }
		}
		
		public Compiler ()
		{
			compilerParams.Add ("mscorlib.dll");
			compilerParams.Add ("ObjectModel.dll");
			referencedAssemblies.Add ("System.dll");
		}

		public void Compile ()
		{
			// With no models nothing is written or built, even if AssemblyName is set.
			if (m_models.Count == 0)
				return;

			CSharpCodeProvider cc = new CSharpCodeProvider ();
			CodeGeneratorOptions op = new CodeGeneratorOptions ();
			// Generated files use C-style bracing on separate lines, tab indentation and no blank
			// lines between members.
			op.BlankLinesBetweenMembers = false;
			op.BracingStyle = "C";
			op.IndentString = "\t";
			
			// Paths are kept unique so each file is passed to the compiler once; two items with
			// the same namespace and name share one path, and the later one overwrites the file.
			List<string> sourceNames = new List<string> ();

			foreach (ProtocolModel model in m_models) {
				// compile sub elements
				foreach (InformationSubElement elem in model.Data.SubElements) {
					CodeCompileUnit ccu = CreateCompileUnit (model);
					CodeNamespace cn = ccu.Namespaces [0];
					
					CodeTypeDeclaration subElementClass = new CodeTypeDeclaration ();
					cn.Types.Add (subElementClass);
					
					elem.Compile (subElementClass);
					
					// Example: namespace Proto and element Header give CodeDir/Proto.Header.cs.
					string sourceName = Path.Combine (codeDir, model.Data.Namespace + "." + elem.Name + ".cs");
					if (!sourceNames.Contains (sourceName))
						sourceNames.Add (sourceName);
					
					TextWriter tw = new StreamWriter (sourceName);
					
					cc.GenerateCodeFromCompileUnit (ccu, tw, op);
					
					tw.Flush ();
					tw.Close ();
				}
				
				// compile data elements
				foreach (InformationElement elem in model.Data.Elements) {
					CodeCompileUnit ccu = CreateCompileUnit (model);
					CodeNamespace cn = ccu.Namespaces [0];
					
					CodeTypeDeclaration elementClass = new CodeTypeDeclaration ();
					cn.Types.Add (elementClass);
					
					elem.Compile (elementClass);
					
					string sourceName = Path.Combine (codeDir, model.Data.Namespace + "." + elem.Name + ".cs");
					if (!sourceNames.Contains (sourceName))
						sourceNames.Add (sourceName);
					
					TextWriter tw = new StreamWriter (sourceName);
					
					cc.GenerateCodeFromCompileUnit (ccu, tw, op);
					
					tw.Flush ();
					tw.Close ();
				}
			}

			// Without an assembly name only the source files are produced.
			if (assemblyName != null) {
				// This constructor takes the CompilerParams entries as assembly names, so they are
				// referenced alongside ReferencedAssemblies.
				CompilerParameters cpar = new CompilerParameters (compilerParams.ToArray ());
				cpar.ReferencedAssemblies.AddRange (referencedAssemblies.ToArray ());
				cpar.GenerateInMemory = false;
				// Builds a library on disk, optimized and with debug information; warning level 0
				// hides warnings and they are not fatal.
				cpar.GenerateExecutable = false;
				cpar.CompilerOptions = "/optimize";
				cpar.IncludeDebugInformation = true;
				cpar.TreatWarningsAsErrors = false;
				cpar.WarningLevel = 0;
				cpar.OutputAssembly = assemblyName;
				
				CompilerResults cres = cc.CompileAssemblyFromFile (cpar, sourceNames.ToArray ());
				
				if (cres.Errors.Count > 0) {
					Console.WriteLine ("Errors building {0}", cres.PathToAssembly);
					foreach (CompilerError ce in cres.Errors) {
						Console.WriteLine ("  {0}", ce.ToString ());
						Console.WriteLine ();
					}
				} else {
					Console.WriteLine ("Build OK");
				}
			}
		}

		/// <summary>
		/// Builds a compile unit with one namespace named after the model's Data namespace and the
		/// imports the generated types rely on; Compile reads it back as Namespaces[0].
		/// </summary>
		private CodeCompileUnit CreateCompileUnit (ProtocolModel model)
		{
			CodeCompileUnit ccu = new CodeCompileUnit ();
			
			CodeNamespace cn = new CodeNamespace (model.Data.Namespace);

			ccu.Namespaces.Add (cn);
			
			cn.Imports.Add (new CodeNamespaceImport ("ObjectModel.InformationElements"));
			cn.Imports.Add (new CodeNamespaceImport ("System"));
			cn.Imports.Add (new CodeNamespaceImport ("System.Collections.Generic"));
			cn.Imports.Add (new CodeNamespaceImport ("System.Text"));

			return ccu;
		}
	}
}
