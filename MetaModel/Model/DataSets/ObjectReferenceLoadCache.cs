/*
 * Gathers ObjectReference entries and a Guid-to-object map while a model loads, then resolves each
 * reference against that map. ParseReferences first runs the static hooks, which other code
 * assigns to fill the cache. Only then does it call ParseReference on each collected reference, so
 * every hook finishes registering before any reference is resolved.
 */
using System;
using System.Collections.Generic;

namespace MetaModel.Model.DataSets
{
    public class ObjectReferenceLoadCache
    {
        private List<ObjectReference> m_references = new List<ObjectReference>();

        public List<ObjectReference> References
        {
            get { return m_references; }
        }
        private Dictionary<Guid, ObjectBase> m_referencedObjects = new Dictionary<Guid, ObjectBase>();

        public Dictionary<Guid, ObjectBase> ReferencedObjects
        {
            get { return m_referencedObjects; }
        }
        public delegate void registerReferenceDel(ObjectReferenceLoadCache cache);
        /// <summary>
        /// These are static and shared by every cache; as delegates they can hold several handlers,
        /// which are all run in turn.
        /// </summary>
        public static registerReferenceDel RegisterReference;
        public static registerReferenceDel RegisterReferencedObject;

        public static void ParseReferences(ObjectReferenceLoadCache cache)
        {
            if (RegisterReference != null)
                RegisterReference(cache);

            if (RegisterReferencedObject != null)
                RegisterReferencedObject(cache);


            foreach (ObjectReference or in cache.m_references)
            {
                or.ParseReference(cache);
            }
        }

        /// <summary>
        /// Starts from an empty cache, so only what the hooks register gets resolved.
        /// </summary>
        public static void ParseReferences()
        {
            ObjectReferenceLoadCache cache = new ObjectReferenceLoadCache();
            ParseReferences(cache);
        }

        /// <summary>
        /// Merges two caches. References are concatenated with duplicates kept, while on a shared
        /// Guid the object from a wins, because b's entry is added only when the key is absent.
        /// </summary>
        public static ObjectReferenceLoadCache operator+(ObjectReferenceLoadCache a, ObjectReferenceLoadCache b)
        {
            ObjectReferenceLoadCache c = new ObjectReferenceLoadCache();
            c.m_references.AddRange(a.m_references);
            c.m_references.AddRange(b.m_references);

            foreach (KeyValuePair<Guid, ObjectBase> kvb in a.m_referencedObjects)
            {
                c.m_referencedObjects.Add(kvb.Key, kvb.Value);
            }
            foreach (KeyValuePair<Guid, ObjectBase> kvb in b.m_referencedObjects)
            {
                if( !c.m_referencedObjects.ContainsKey(kvb.Key) )
                    c.m_referencedObjects.Add(kvb.Key, kvb.Value);
            }


            return c;
        }

    }

}
