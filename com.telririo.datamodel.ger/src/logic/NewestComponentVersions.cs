/*
 * Result of a component search: the found lexicon components plus a flag asking SetComponents for
 * the other_ta placeholder. Components creates its list on read, so it never returns null.
 */
using System.Collections.Generic;
using com.telririo.datamodel.ger.lexikon;

namespace com.telririo.datamodel.ger.logic
{
	public class NewestComponentVersions
	{
		private List<SteuergeraeteKomponente> _components;
		public List<SteuergeraeteKomponente> Components
		{
			get
			{
				if (_components == null)
				{ 
					_components = new List<SteuergeraeteKomponente>();
				}
				return _components;
			}
			set { _components = value; }
		}
        public bool SxOtherTa { get; set; }
    }
}
