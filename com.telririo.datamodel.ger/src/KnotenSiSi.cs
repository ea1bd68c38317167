/*
 * Keeps a KnotenSiSi element's child configuration as XML-serializable properties and can
 * deep-copy it. Every setter passes the old and new value to the inherited change method. The four
 * list and general-data getters create an empty child on first read and report that as a change
 * from null. The static FastCopy copies the base state, then copies each child through that
 * child's own FastCopy, handing one parent reference to all of them. The two instance overloads
 * create a new KnotenSiSi and delegate to it.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{

#pragma warning disable 1591

	/// <summary>
	/// The parent type named here matches the KnotenVersion cast used by GetParentKnotenVersion and
	/// SetParentKnotenVersion.
	/// </summary>
	[System.ComponentModel.DesignerCategoryAttribute("code")] [XmlType(Namespace="http://telririo.com/datamodel/ger")] [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)] [ParentTargetType(ElementTypeName = "KnotenVersion")]
	[Serializable]
	public class KnotenSiSi : GerConfigElement
	{

		private BasicData siMonGenDataField;
		
		private GerConfigObjectList<DetectorSiMon> detectorSiMonListField;
		
		private Overlaplist overlaplistField;
		
		private GerConfigObjectList<ExtendedConflict> extConflictField;
		
		private GerConfigObjectList<Dependency> dependencyField;
		
		private LsLsInputs alarminputsField;

		private SpecialParameter specialParameterField;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public BasicData SiMonGenData
		{
			get
			{
				// The first read of an unset value builds an empty BasicData and reports it as a
				// change from null, so a plain read can mark the element as changed.
				if (siMonGenDataField == null)
				{
					siMonGenDataField = new BasicData();
					change("SiMonGenData", null, siMonGenDataField);
				}
				return siMonGenDataField;
			}
			set
			{
				object oldValue = siMonGenDataField;
				siMonGenDataField = value;
				change("SiMonGenData", oldValue, value);
			}
		}
		
		[XmlElement("DetectorSiMonList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<DetectorSiMon> DetectorSiMonList
		{
			get
			{
				// Because this getter checks for null on every read, it never returns null, even
				// after the setter stored null, so callers can Add without checking.
				if (detectorSiMonListField == null)
				{
					detectorSiMonListField = new GerConfigObjectList<DetectorSiMon>();
					change("DetectorSiMonList", null, detectorSiMonListField);
				}
				return detectorSiMonListField;
			}
			set
			{
				object oldValue = detectorSiMonListField;
				detectorSiMonListField = value;
				change("DetectorSiMonList", oldValue, value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Overlaplist Overlaplist
		{
			get
			{
				// There is no lazy creation here, so this stays null until it is assigned.
				return this.overlaplistField;
			}
			set
			{
				object oldValue = this.overlaplistField;
				this.overlaplistField = value;
				this.change("Overlaplist", oldValue, value);
			}
		}
		
		[XmlElement("ExtConflict", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<ExtendedConflict> ExtConflict
		{
			get
			{
				if (extConflictField == null)
				{
					extConflictField = new GerConfigObjectList<ExtendedConflict>();
					change("ExtConflict", null, extConflictField);
				}
				return extConflictField;
			}
			set
			{
				object oldValue = extConflictField;
				extConflictField = value;
				change("ExtConflict", oldValue, value);
			}
		}
		
		[XmlElement("Dependency", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<Dependency> Dependency
		{
			get
			{
				if (dependencyField == null)
				{
					dependencyField = new GerConfigObjectList<Dependency>();
					change("Dependency", null, dependencyField);
				}
				return dependencyField;
			}
			set
			{
				object oldValue = dependencyField;
				dependencyField = value;
				change("Dependency", oldValue, value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public LsLsInputs Alarminputs
		{
			get
			{
				return this.alarminputsField;
			}
			set
			{
				object oldValue = this.alarminputsField;
				this.alarminputsField = value;
				this.change("Alarminputs", oldValue, value);
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SpecialParameter SpecialParameter
		{
			get
			{
				return this.specialParameterField;
			}
			set
			{
				object oldValue = this.specialParameterField;
				this.specialParameterField = value;
				this.change("SpecialParameter", oldValue, value);
			}
		}
		public static void FastCopy (KnotenSiSi source, KnotenSiSi target, GerConfigElementReference pRef)
		{
			// A non-null argument is replaced by the source's own reference, which then goes to
			// every child copy; a null argument stays null.
			if (pRef != null) 
			{
				pRef = source.pRef;
			}
            GerConfigElement.FastCopy((GerConfigElement)source, target, pRef);
			// Reading source.SiMonGenData runs its lazy getter, so an unset value is created on
			// the source and reported before this check; the three lists below behave the same
			// way.
			if (source.SiMonGenData != null)
			{
				target.SiMonGenData = (BasicData)source.SiMonGenData.FastCopy(pRef);
			}
			if (source.DetectorSiMonList != null)
			{
				// Items are copied one at a time and appended, so anything already in the target's
				// list stays ahead of them.
				foreach(DetectorSiMon tmpObj in source.DetectorSiMonList)
				{
					target.DetectorSiMonList.Add((DetectorSiMon)tmpObj.FastCopy(pRef));
				}
			}
			if (source.Overlaplist != null)
			{
				target.Overlaplist = (Overlaplist)source.Overlaplist.FastCopy(pRef);
			}
			if (source.ExtConflict != null)
			{
				foreach(ExtendedConflict tmpObj in source.ExtConflict)
				{
					target.ExtConflict.Add((ExtendedConflict)tmpObj.FastCopy(pRef));
				}
			}
			if (source.Dependency != null)
			{
				foreach(Dependency tmpObj in source.Dependency)
				{
					target.Dependency.Add((Dependency)tmpObj.FastCopy(pRef));
				}
			}
			if (source.Alarminputs != null)
			{
				target.Alarminputs = (LsLsInputs)source.Alarminputs.FastCopy(pRef);
			}
			if (source.SpecialParameter != null)
			{
				target.SpecialParameter = (SpecialParameter)source.SpecialParameter.FastCopy(pRef);
			}
			// The target gets its own copy of the source's parent reference only when the caller
			// passed a reference; otherwise this step leaves target.pRef untouched.
			if (pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
			}		
		}
		
		/// <summary>
		/// This passes the element's own pRef, so copying an element that has a parent also
		/// duplicates that reference.
		/// </summary>
		public override object FastCopy ()
		{
			KnotenSiSi target = new KnotenSiSi();
			KnotenSiSi.FastCopy(this, target, pRef);
			return target;
		}

		public override object FastCopy (GerConfigElementReference pRef)
		{
			KnotenSiSi target = new KnotenSiSi();
			KnotenSiSi.FastCopy(this, target, pRef);
			return target;
		}
		/// <summary>
		/// Do proper initialization so that all necessary child objects are created.
		/// </summary>
		public override void initialize()
		{
			// SiMonGenData is replaced through its setter, which reports a change, and is then
			// initialized; the lists are left to lazy creation on first read.
			base.initialize();
			SiMonGenData = new BasicData();
			SiMonGenData.initialize();
		}

		/// <summary>
		/// Returns the Prefix for the currently used datamodel. E.g. SiAls, KoFo...
		/// </summary>
		public override string getPrefix()
		{
			return GerCoreObject.NlsTranslate("Prefix_KnotenSiSi");
		}

		public KnotenVersion GetParentKnotenVersion()
		{
			// This throws NullReferenceException when pRef is null and InvalidCastException when
			// the referenced object is not a KnotenVersion.
			return (KnotenVersion)pRef.HardReference;
		}

		public void SetParentKnotenVersion(KnotenVersion knotenVersion)
		{
			// Any existing parent reference is replaced by a new one created by the given version;
			// a null argument throws.
			pRef = knotenVersion.CreateGerConfigElementReference();
		}
	}

#pragma warning restore 1591

}
