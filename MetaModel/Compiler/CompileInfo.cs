/*
 * Holds one shared list of Guids that the model tree's GetReferencedObjects methods receive while
 * the tree is walked.
 */
using System;
using System.Collections.Generic;

namespace MetaModel.Compiler
{
    public class CompileInfo
    {
        private List<Guid> referencedObjectList = new List<Guid>();

        public List<Guid> ReferencedObjectList
        {
            get { return referencedObjectList; }
        }

        public CompileInfo() { }
    }
}
