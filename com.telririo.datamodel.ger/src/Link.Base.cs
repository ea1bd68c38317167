/*
 * Base type for links, with Zufahrt, Teilstrecke, Ausfahrt and Abbiegebeziehung allowed as derived
 * XML types. Access to sections and lanes goes through virtual hooks that return null or do
 * nothing here. The lane-linking methods and Length_m therefore work only through a subclass that
 * supplies sections. UpdateFsVerknuepfung rebuilds start and target references between lanes of
 * consecutive sections by matching lane numbers. ClearFsVerknuepfungsList drops every lane
 * reference whose type is not FahrstreifenTs.
 */
using System;
using com.telririo.configfwk.datamodel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger {
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = GerNameSpace.NAMESPACE)]
    [XmlRoot(Namespace = GerNameSpace.NAMESPACE, IsNullable = true)]
    [XmlInclude(typeof(Zufahrt))]
    [XmlInclude(typeof(Teilstrecke))]
    [XmlInclude(typeof(Ausfahrt))]
    [XmlInclude(typeof(Abbiegebeziehung))]
    public partial class Link : GerConfigObject {

    #region Methods

    public static void FastCopy(Link source,
                    Link target,
                    GerConfigElementReference pRef) {
      GerConfigObject.FastCopy(source as GerConfigObject,
              target as GerConfigObject,
              pRef);

      if (pRef != null && source.pRef != null) {
        target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
      }
    }

    /// <summary>
    /// Make a deep copy of this object.
    /// This includes deep copies of all children.
    /// </summary>
    public override object FastCopy() {
      Link newobject = new Link();
      FastCopy(this, newobject, this.pRef);
      return newobject;
    }

    /// <summary>
    /// Make a deep copy of this object.
    /// This includes deep copies of all children.
    /// </summary>
    public override object FastCopy(GerConfigElementReference pRef) {
      Link newobject = new Link();
      FastCopy(this, newobject, pRef);
      return newobject;
    }

        #endregion Methods

        #region  Bindable graphical methods

        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }


        public override void initialize() {
            base.initialize();
        }

    #endregion //Bindable graphical methods

    #region Attributes
    /// <summary>
    /// Returns -1 unless a subclass overrides it. Length_m is computed separately, from the
    /// sections.
    /// </summary>
    public virtual float getLinkLength_m() {
      return -1;
    }
    #endregion

    #region methods

    public virtual IList<Abschnitt> getAbschnittList()
    {
      return null;
    }

    public virtual void addFahrstreifen(Fahrstreifen fahrstreifen, int abschnittIndex)
    {
    }


    public virtual IList<Fahrstreifen> getFahrstreifenList()
    {
      return null;
    }

    public virtual IList<Fahrstreifen> getFahrstreifenList(int indexAbschnitt)
    {
      return null;
    }


    /// <summary>
    /// remove FS verknuepfung for TS-Koppelung in FS-Elemente
    /// </summary>
    public void ClearFsVerknuepfungsList()
    {
      IList<Abschnitt> abschnitte = getAbschnittList();

      // Needs getAbschnittList to return a list, because the base version returns null and Count
      // is read on the result.
      for (int i = 0; i < abschnitte.Count; i++)
      {
        foreach (Fahrstreifen neueFs in abschnitte[i].getFahrstreifenList())
        {
          // References to remove are gathered in separate lists first, because the start and
          // target lists are being enumerated. Those lists are changed only after each loop ends.
          GerConfigObjectReferenceList<GerConfigObjectReference> removeStartRefList = new GerConfigObjectReferenceList<GerConfigObjectReference>();
          GerConfigObjectReferenceList<GerConfigObjectReference> removeEndRefList = new GerConfigObjectReferenceList<GerConfigObjectReference>();
          foreach (GerConfigObjectReference oldFs in neueFs.FahrstreifenStartRefList)
          {
            // The test is on the exact runtime type, so references of every other type, subclasses
            // of FahrstreifenTs included, are removed.
            if (oldFs.GetType() != typeof(FahrstreifenTs))
            {
              removeStartRefList.Add(oldFs);
            }
          }
          foreach (GerConfigObjectReference removeObject in removeStartRefList)
          {
            neueFs.FahrstreifenStartRefList.Remove(removeObject);
          }
          foreach (GerConfigObjectReference oldFs in neueFs.FahrstreifenZielRefList)
          {
            if (oldFs.GetType() != typeof(FahrstreifenTs))
            {
              removeEndRefList.Add(oldFs);
            }
          }
          foreach (GerConfigObjectReference removeObject in removeEndRefList)
          {
            neueFs.FahrstreifenZielRefList.Remove(removeObject);
          }
        }
      }
    }

    /// <summary>
    ///  update FS verknuepfung 
    /// </summary>
    public void UpdateFsVerknuepfung()
    {

      IList<Abschnitt> abschnitte = getAbschnittList();

      // Sections are processed in ascending order. Each pass clears its own lanes' target lists,
      // and the next pass adds target references to them. Running the loop in reverse would erase
      // those links.
      for (int i = 0; i < abschnitte.Count; i++)
      {
        IList<Fahrstreifen> fsListAbschnitt = abschnitte[i].getFahrstreifenList();
        //Anfangssabschnitt
        if (i == 0)
        {
          //Alle fs ohne Verknüpfung
          foreach (Fahrstreifen fs in fsListAbschnitt)
          {
            // Lanes of the first section have no predecessor. They end with no references until
            // the second section's pass adds target references to them.
            fs.FahrstreifenStartRefList.Clear();
            fs.FahrstreifenZielRefList.Clear();
          }
        }
        else
        {
          IList<Fahrstreifen> fsListVorhergehenderAbschnitt = abschnitte[(i - 1)].getFahrstreifenList();

          foreach (Fahrstreifen fsOld in fsListAbschnitt)
          {
            //Alle Fs1 ohne Start-Verknüpfung
            fsOld.FahrstreifenStartRefList.Clear();
            //Alle Fs1 ohne Ziel-Verknüpfung
            fsOld.FahrstreifenZielRefList.Clear();
            //ist der Fahrstreifenanfangsspur gueltig
            if (fsOld.SpurNrStart >= 0)
            {
              //durchlaufe alle fs2
              foreach (Fahrstreifen fsNeu in fsListVorhergehenderAbschnitt)
              {
                //Finde Passenden Spurnummer
                if (fsNeu.SpurNrZiel == fsOld.SpurNrStart)
                {
                  // Links are made in both directions, and every earlier lane with a matching
                  // number is linked. Example: a lane with SpurNrStart 2 is linked to each lane of
                  // the previous section whose SpurNrZiel is 2, while a lane with SpurNrStart -1
                  // gets no start references.
                  fsOld.FahrstreifenStartRefList.Add(fsNeu.CreateGerConfigObjectReference());
                  fsNeu.FahrstreifenZielRefList.Add(fsOld.CreateGerConfigObjectReference());
                }
              }
            }
          }
        }
      }
    }

    #endregion

    #region implementation of IKanal


    /// <summary>
    /// Not serialized. The length is recomputed on each read as the sum of the sections' Length_m,
    /// so an empty section list gives 0.
    /// </summary>
    [XmlIgnore]
    public virtual float Length_m {
      get {
        float Length = 0.0f;
        {
          foreach (Abschnitt i in getAbschnittList()) {
            Length = Length + i.Length_m;
          }
        }
        return Length;
      }
    }
    #endregion implementation of IKanal

    }
}
