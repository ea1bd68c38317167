using System;

namespace com.telririo.datamodel.ger.lexikon {
	
	[Serializable]
	public class SISIKomponente : SteuergeraeteKomponente
	{
		public SISIKomponente()
		{
        }
		/// <summary>
		/// Neue Komponente<br/>
		/// </summary>
		/// <param name="fam">Steuergerätefamilie</param>
		/// <param name="stvNr">Hardware Typ</param>
		/// <param name="name">Name der Komponente</param>
		/// <param name="nr">Nummer der Komponente für die DateFile-Struktur</param>
		/// <param name="verNr">Version der Komponente</param>
		/// <param name="fileNr">Steint die FileNr, die in der Steuerung abgelegt wird. Wird bei aktueller STG auf 0 gesetzt</param>
		/// <param name="takt">Systemtakt der Komponente</param>
		/// <param name="sichtbar">Kopmonenten-Import <c>ja</c>(>0) <c>nein</c>(-1) <c>immer(beim Kompilieren)</c>(0)</param>
		/// <param name="wttName">Name des Steuergeräts in der Steuerung</param>
		public SISIKomponente(SteuergeraeteFamilie fam, SteuergeraeteVersionierteKomponente vKomp, int stvNr, string name,
							  int nr, int verNr, int fileNr, int takt, int sichtbar,
							  string wttName, string idString, string idMeta)
			: base(fam, vKomp, stvNr, name, nr, verNr, fileNr, takt,
				   sichtbar, wttName, idString, idMeta)
		{
            // Type 6 marks this component kind and is what type lookups in KomponentenLexikon
            // compare against.
            this.KompType = 6;
		}

	}
}
