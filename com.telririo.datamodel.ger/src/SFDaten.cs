/*
 * Holds a ZZMatrix and lists of Signalgruppe and Signalprogramm objects as an XML-serializable
 * model node built on GerBasicObject. Each setter passes the property name, the old value and the
 * new value to change(). The list getters create an empty list on first read and report that
 * through change() too, so callers never get a null list. The static FastCopy builds a deep copy:
 * it runs the base copy first, then calls FastCopy with the given element reference on the matrix
 * and on each list item. The two instance overloads differ only in which reference they pass.
 */
using System;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
using Telririo.Translation;

namespace com.telririo.datamodel.ger
{

	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
	public class SFDaten : GerBasicObject
	{
		#region Member-Variablen

		private ZZMatrix zzMatrixField;

		private GerConfigObjectList<Signalgruppe> signalgruppeListField;

		private GerConfigObjectList<Signalprogramm> signalprogrammListField;


		#endregion

		#region Properties

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public ZZMatrix ZzMatrix
		{
			get
			{
				return zzMatrixField;
			}
			set
			{
				object oldValue = zzMatrixField;
				zzMatrixField = value;
				change("ZzMatrix", oldValue, value);
			}
		}


		[XmlArray(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<Signalgruppe> SignalgruppeList
		{
			get
			{
				// Created empty on first read, and change() is called with a null old value;
				// FastCopy adds to the target's list through this getter.
				if (signalgruppeListField == null)
				{
					signalgruppeListField = new GerConfigObjectList<Signalgruppe>();
					change("SignalgruppeList", null, signalgruppeListField);
				}
				return signalgruppeListField;
			}
			set
			{
				object oldValue = signalgruppeListField;
				signalgruppeListField = value;
				change("SignalgruppeList", oldValue, value);
			}
		}


		[XmlArray(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<Signalprogramm> SignalprogrammList
		{
			get
			{
				if (signalprogrammListField == null)
				{
					signalprogrammListField = new GerConfigObjectList<Signalprogramm>();
					change("SignalprogrammList", null, signalprogrammListField);
				}
				return signalprogrammListField;
			}
			set
			{
				object oldValue = signalprogrammListField;
				signalprogrammListField = value;
				change("SignalprogrammList", oldValue, value);
			}
		}


		#endregion

		#region Funktionen

		public static void FastCopy(SFDaten source, SFDaten target, GerConfigElementReference pRef)
		{
            GerBasicObject.FastCopy(source, target, pRef);

			if (source.ZzMatrix != null) {
				target.ZzMatrix = (ZZMatrix)source.ZzMatrix.FastCopy (pRef);
			}

			// Reading the source's list creates it if it was missing, so an empty list can appear
			// on the source; copies are appended, so anything already in the target list stays.
			if (source.SignalgruppeList != null) {
				foreach (Signalgruppe li in source.SignalgruppeList) {
					target.SignalgruppeList.Add ((Signalgruppe)li.FastCopy (pRef));
				}
			}

			if (source.SignalprogrammList != null) {
				foreach (Signalprogramm li in source.SignalprogrammList) {
					target.SignalprogrammList.Add ((Signalprogramm)li.FastCopy (pRef));
				}
			}

			// The source's own reference is copied onto the target only when a reference was
			// passed in; with null, the target keeps whatever the base copy set.
			if (pRef != null) {
				if (source.pRef != null) {
					target.pRef = (GerConfigElementReference)source.pRef.FastCopy ();
				}
			}
		}

		public override object FastCopy()
		{
			SFDaten ret = new SFDaten();

			FastCopy(this, ret, this.pRef);

			return ret;
		}

		public override object FastCopy(GerConfigElementReference pRef)
		{
			SFDaten ret = new SFDaten();

			FastCopy(this, ret, pRef);

			return ret;
		}

		#endregion

	}
}
