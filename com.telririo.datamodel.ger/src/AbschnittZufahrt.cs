/*
 * Holds an AbschnittZufahrt's FahrstreifenZufahrt lanes and adds copying, defaults, lane ordering
 * and parent lookup on top of Abschnitt. The lazily created lane list reports creation and
 * replacement through change, and both instance FastCopy overloads delegate to the static
 * FastCopy. sortFs orders lanes by Lageplan positions when the KnotenGv has Lageplan entries, and
 * otherwise by FahrstreifenMarkierung through compareFahrtrichtung. Both paths gather the lanes
 * IsFsRadSpur accepts, judged through the lanes' successors, at the front. ParentLink finds the
 * owning Zufahrt through pRef.
 */
namespace com.telririo.datamodel.ger {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel.extensions;

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class AbschnittZufahrt : Abschnitt {

        private com.telririo.configfwk.datamodel.GerConfigObjectList<FahrstreifenZufahrt> fahrstreifenListField;

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Fahrstreifen", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public com.telririo.configfwk.datamodel.GerConfigObjectList<FahrstreifenZufahrt> FahrstreifenList {
			get {
				// The first read of an unset list creates it and reports the creation with old
				// value null; later reads return that instance.
				if ((this.fahrstreifenListField == null)) {
					this.fahrstreifenListField = new com.telririo.configfwk.datamodel.GerConfigObjectList<FahrstreifenZufahrt>();
                    this.change("FahrstreifenList", null, this.fahrstreifenListField);
				}
				return this.fahrstreifenListField;
			}
			set {
				object oldList = this.fahrstreifenListField;
				this.fahrstreifenListField = value;
                this.change("FahrstreifenList", oldList, value);
			}
		}

		/// <summary>
		/// Base fields are copied first, then each lane is copied with pRef and appended after any
		/// lanes the target already has; the reference is copied from the source only when both
		/// pRef and source.pRef are non-null.
		/// </summary>
		public static void FastCopy(AbschnittZufahrt source, AbschnittZufahrt target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
		{
			Abschnitt.FastCopy(source, target, pRef);


			if(source.FahrstreifenList != null)
			{
				foreach(FahrstreifenZufahrt fs in source.FahrstreifenList)
				{
					target.FahrstreifenList.Add((FahrstreifenZufahrt)((com.telririo.configfwk.datamodel.GerCoreObject)fs).FastCopy(pRef));
					
				}
			}

			if (pRef != null && source.pRef != null)
			{
				target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
			}

			
		}

		public override object FastCopy()
		{
			AbschnittZufahrt result = new AbschnittZufahrt();
			FastCopy(this, result, this.pRef);
			return result;
		}

		public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
		{
			AbschnittZufahrt result = new AbschnittZufahrt();
			FastCopy(this, result, pRef);
			return result;
		}

		#region GerCoreObject Members

  		public override string getPrefix()
		{
			return NlsTranslate("Prefix_AbschnittZufahrt");
		}

		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();

			// Base defaults run first so this Length_m value of 32767 replaces them.
			Length_m = 32767;
		}

		public override void initialize()
		{
			base.initialize();// super initialize for automatic variables
			// Replaces any Polygon set during base initialization with a new, initialized one.
			Polygon = new Polygon();
			Polygon.initialize();
		}

		#endregion

        #region Abschnitt Members

        /// <summary>
        /// Returns a new list of the same lane objects, so changes to the result do not reach
        /// FahrstreifenList.
        /// </summary>
        public override System.Collections.Generic.IList<Fahrstreifen> getFahrstreifenList()
        {
            System.Collections.Generic.List<Fahrstreifen> l = new System.Collections.Generic.List<Fahrstreifen>();
            foreach (FahrstreifenZufahrt fs in FahrstreifenList)
            {
                l.Add(fs);
            }
            return l;
        }


        public override void sortFs(KnotenGv kgv)
        {
            //lage order in Lageplan is prefered because the positions of ovrig arrows are not known
            //if we don't have Lageplan information, sort acording to fsmarkierung
            if (kgv.Lageplan != null && kgv.Lageplan.ObjektLageList.Count > 0)
            {
                sortFsAccordingToLageplanPos(kgv);
            }
            else
            {
                sortFsAccordingToFsMarkierung(kgv);
            }

        }
        /// <summary>
        /// Works in three phases: RadSpur lanes are moved to the front in their original order,
        /// then that prefix is bubble sorted, then the remaining lanes are bubble sorted. The
        /// boundary radFsCount keeps the two groups apart because no comparison crosses it.
        /// </summary>
        public override void sortFsAccordingToFsMarkierung(KnotenGv kgv)
        {
            //all RadFs are sorted in the left
            int radFsCount = 0;
            for (int i = 0; i < FahrstreifenList.Count; i++)
            {

                FahrstreifenZufahrt curFs = FahrstreifenList[i];
                if (IsFsRadSpur(kgv, curFs))
                {
                    FahrstreifenList.Remove(curFs);
                    FahrstreifenList.Insert(radFsCount, curFs);
                    radFsCount++;
                }
            }



            //sort list with bubble sort algorithm
            for (int i = radFsCount - 2; i >= 0; i--)
            {
                // The prefix loop only runs when at least two RadSpur lanes were found. With
                // radFsCount 2, i starts at 0, so lanes 0 and 1 are compared once.
                for (int j = 0; j <= i; j++)
                {
                    FahrstreifenZufahrt curFs = FahrstreifenList[j];
                    FahrstreifenZufahrt nextFs = FahrstreifenList[j + 1];
                    // The pair is swapped whenever compareFahrtrichtung returns true for (current,
                    // next), so that comparison alone defines the resulting order of the markings.
                    if (compareFahrtrichtung(curFs.FahrstreifenMarkierung, nextFs.FahrstreifenMarkierung))
                    {
                        FahrstreifenList.Reverse(j, 2);
                    }

                }
            }

            //all the rest is sorted by fsMarkierung
            //sort list with bubble sort algorithm
            for (int i = FahrstreifenList.Count - 2; i >= radFsCount; i--)
            {
                // The inner loop starts at radFsCount, so the prefix is never touched. With 5
                // lanes and radFsCount 2, the first pass compares (2,3) and (3,4), and the second
                // compares (2,3).
                for (int j = radFsCount; j <= i; j++)
                {
                    FahrstreifenZufahrt curFs = FahrstreifenList[j];
                    FahrstreifenZufahrt nextFs = FahrstreifenList[j + 1];
                    if (compareFahrtrichtung(curFs.FahrstreifenMarkierung, nextFs.FahrstreifenMarkierung))
                    {
                        FahrstreifenList.Reverse(j, 2);
                    }

                }
            }
        }


        /// <summary>
        /// This is the same neighbour-swapping bubble sort as the Ausfahrt version, with the
        /// direction taken from the current lane's axis. Example: start (4,10), end (5,0) gives
        /// xlength 1 and ylength -10, so the Y branch is taken, and with ylength &lt; 0 the pair is
        /// swapped when the current start X is smaller, putting larger X first.
        /// </summary>
        public override void sortFsAccordingToLageplanPos(KnotenGv kgv)
        {
            //all RadFs are sorted in the left
            int radFsCount = 0;
            //sort FsList according to Lageplan positions
            for (int i = FahrstreifenList.Count - 2; i >= 0; i--)
            {
                for (int j = 0; j <= i; j++)
                {
                    FahrstreifenZufahrt curFs = FahrstreifenList[j];
                    FahrstreifenZufahrt nextFs = FahrstreifenList[j + 1];
                    // A null result means the lane has no Lageplan entry. Such lanes skip the
                    // position comparison and are only checked for RadSpur.
                    LageplanObjekt curLagePlanObj = kgv.Lageplan.findLageplanObjekt(curFs.ConfigID);
                    LageplanObjekt nexLageplanObj = kgv.Lageplan.findLageplanObjekt(nextFs.ConfigID);

                    if (curLagePlanObj != null && nexLageplanObj != null)
                    {
                        if (curLagePlanObj.Anfang.X != null && curLagePlanObj.Anfang.Y != null &&
                            curLagePlanObj.Ende.X != null && curLagePlanObj.Ende.Y != null)
                        {
                            //move along X
                            int xlength = (int)curLagePlanObj.Ende.X - (int)curLagePlanObj.Anfang.X;
                            int ylength = (int)curLagePlanObj.Ende.Y - (int)curLagePlanObj.Anfang.Y;
                            // When the extents are equal, the Y branch is taken.
                            if (Math.Abs(xlength) > Math.Abs(ylength))
                            {
                                if (xlength > 0)
                                {
                                    if (curLagePlanObj.Anfang.Y < nexLageplanObj.Anfang.Y)
                                    {
                                        FahrstreifenList.Reverse(j, 2);
                                    }
                                }
                                else
                                {
                                    if (curLagePlanObj.Anfang.Y > nexLageplanObj.Anfang.Y)
                                    {
                                        FahrstreifenList.Reverse(j, 2);
                                    }
                                }
                            }
                            else
                            {
                                if (ylength > 0)
                                {
                                    if (curLagePlanObj.Anfang.X > nexLageplanObj.Anfang.X)
                                    {
                                        FahrstreifenList.Reverse(j, 2);
                                    }
                                }
                                else
                                {
                                    if (curLagePlanObj.Anfang.X < nexLageplanObj.Anfang.X)
                                    {
                                        FahrstreifenList.Reverse(j, 2);
                                    }
                                }
                            }
                        }

                    }

                    //all rad fs are sorted in the left
                    if (curLagePlanObj == null && j >= radFsCount)
                    {
                        // The guard on j, checked before this move, keeps lanes already in the
                        // RadSpur prefix from being moved again and counted twice.
                        if (IsFsRadSpur(kgv, curFs))
                        {
                            FahrstreifenList.Remove(curFs);
                            FahrstreifenList.Insert(radFsCount, curFs);
                            radFsCount++;
                        }
                    }

                    // The same rule applies to the next lane, using its position j + 1.
                    if (nexLageplanObj == null && j + 1 >= radFsCount)
                    {
                        if (IsFsRadSpur(kgv, nextFs))
                        {
                            FahrstreifenList.Remove(nextFs);
                            FahrstreifenList.Insert(radFsCount, nextFs);
                            radFsCount++;
                        }
                    }

                }
            }
        }


        /// <summary>
        /// Returns true when any successor FahrstreifenAbb has isRadSpur true and both isKfzSpur
        /// and isOevSpur false; a lane without successors gives false.
        /// </summary>
        private bool IsFsRadSpur(KnotenGv kgv, FahrstreifenZufahrt fsZufahrt)
        {
            System.Collections.Generic.IList<FahrstreifenAbb> fsAbbList = kgv.findFSSuccessor(fsZufahrt);
            foreach (FahrstreifenAbb f in fsAbbList)
            {
                if (f.isRadSpur() && !f.isKfzSpur() && !f.isOevSpur())
                {
                    return true;
                }
            }

            return false;

        }

        /// <summary>
        /// XmlIgnore keeps this computed link out of XML. The getter returns the first Zufahrt of
        /// the referenced KnotenGv whose section list contains this ConfigID, or null when pRef is
        /// null, the reference is not a KnotenGv, or nothing matches.
        /// </summary>
        [XmlIgnoreAttribute()]
		public override Link ParentLink
		{
			get
			{
                if (pRef != null)
                {
                    KnotenGv kgv = pRef.HardReference as KnotenGv;
                    if (kgv != null)
                    {
                        foreach (Zufahrt zufahrt in kgv.ZufahrtList)
                        {
                            if (zufahrt.getAbschnittList().IndexOf(ConfigID) >= 0)
                            {
                                return zufahrt;
                            }
                        }

                    }
                }
                return null;

            }
		}
        #endregion

    }
}
