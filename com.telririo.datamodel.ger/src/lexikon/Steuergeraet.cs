using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.lexikon
{
	/// <summary>
	/// Holds all informations about compatibility for all SG type in the system
	/// </summary>
	[Serializable]
	public class Steuergeraet : AbstractKomponente
	{
		private SteuergeraeteFamilie familie;
		private Guid familieId;

		public Steuergeraet()
		{
		}

		/// <summary>
		/// Registers itself with the family's Controllers, so fam must not be null.
		/// </summary>
		public Steuergeraet(int nr, string idString, SteuergeraeteFamilie fam, string name)
		{
			Nr = nr;
			Name = name;
			Id = new Guid(idString);
			Familie = fam;
			fam.Controllers.Add(this);
		}

		public override void CopyTo(AbstractKomponente dest)
		{
			base.CopyTo(dest);
			var d = dest as Steuergeraet;
			d.Familie = Familie;
			d.FamilieId = FamilieId;
			// The copy is added to the source's family only if the family has no controller with
			// its id yet.
			if (Familie != null && !Familie.Controllers.Exists(c => c.Id == d.Id))
				Familie.Controllers.Add(d);
		}

		internal override void PrepareListsForSave()
		{
			// The id is copied only while the family is set; otherwise the last saved id is kept.
			if (familie != null)
				familieId = familie.Id;
		}

		internal override void BuildRefereces()
		{
			// Resolves the family from its stored id; an unknown id sets Familie to null.
			Familie = KomponentenLexikon.FindStgFamilie(FamilieId);
		}

		[XmlIgnore]
		public SteuergeraeteFamilie Familie { get => familie; set => familie = value; }
		public Guid FamilieId { get => familieId; set => familieId = value; }
	}
}
