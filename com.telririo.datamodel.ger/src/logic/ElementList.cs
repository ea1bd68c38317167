/*
 * Copies a sequence of GerConfigElement objects one at a time with deepCopy and collects the
 * copies in an ElementListCopyResult. When asked, it then passes the copied list to
 * ModelInspector.substConfigIDs. The result offers lookups by type or by ConfigID.
 */
using System.Collections.Generic;
using System.Linq;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger.logic
{
    public class ElementList
    {

        readonly IEnumerable<GerConfigElement> _source;

        public ElementList(IEnumerable<GerConfigElement> source)
        {
            // The sequence is stored but not enumerated here, so each CreateCopy call enumerates
            // it again.
            this._source = source;
        }


        public ElementListCopyResult CreateCopy(bool newIds = false)
        {
            var result = new ElementListCopyResult();
            foreach (var element in this._source)
            {
                var copy = (GerConfigElement) element.deepCopy();
                result.Add(copy);
            }

            if (newIds)
            {
                // This runs after every copy has been added, and it receives the internal list
                // itself, so it sees all copies at once.
                ModelInspector.substConfigIDs(result._elements, true);    
            }

            return result;
        }
    }

    public class ElementListCopyResult
    {
       internal readonly List<GerConfigElement> _elements = new List<GerConfigElement>();

        /// <summary>
        /// ToList builds a new list on each access, so changes to the returned list do not affect
        /// this result.
        /// </summary>
        public List<GerConfigElement> AllElements => this._elements.ToList();

        internal void Add(GerConfigElement elem)
        {
            this._elements.Add(elem);
        }

        public T GetFirst<T>()
        {
            return this._elements.OfType<T>().FirstOrDefault();
        }

        public T Get<T>(string elementId) where T: GerConfigElement
        {
            // Gives the first match in copy order with an equal ConfigID, or null if there is
            // none.
            return this._elements.OfType<T>().FirstOrDefault(e=>e.ConfigID== elementId);
        }

    }
}
