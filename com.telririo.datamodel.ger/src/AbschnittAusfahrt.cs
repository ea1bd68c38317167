/*
 * Holds an AbschnittAusfahrt's lane list and adds copying, defaults, lane ordering and parent
 * lookup on top of Abschnitt. The FahrstreifenList property creates its list lazily and reports
 * each creation or replacement through change. Both instance FastCopy overloads delegate to the
 * static FastCopy, which copies base fields, then each lane, then the reference. sortFs picks one
 * of two orderings depending on whether the KnotenGv has Lageplan entries, and both move lanes
 * that isFsRadSpur accepts, judged through the lanes' predecessors, to the front. ParentLink finds
 * the owning Ausfahrt through pRef.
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
    public class AbschnittAusfahrt : Abschnitt {

        /// <summary>
        /// Backing field for FahrstreifenList; stays null until the property is first read or set.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerConfigObjectList<Fahrstreifen> fahrstreifenListField;

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public com.telririo.configfwk.datamodel.GerConfigObjectList<Fahrstreifen> FahrstreifenList {
			// The first read of an unset list creates an empty one and reports it with old value
			// null, so a plain read can raise a change notification; later reads return that same
			// instance.
			get {
				if ((this.fahrstreifenListField == null)) {
					this.fahrstreifenListField = new com.telririo.configfwk.datamodel.GerConfigObjectList<Fahrstreifen>();
                    this.change("FahrstreifenList", null, this.fahrstreifenListField);
				}
				return this.fahrstreifenListField;
			}
			set {
				// The old list is captured before it is overwritten so change receives both
				// values; null is accepted, and the next get then creates a fresh empty list.
				object oldList = this.fahrstreifenListField;
				this.fahrstreifenListField = value;
                this.change("FahrstreifenList", oldList, value);
			}
		}

		/// <summary>
		/// Copies base Abschnitt fields first, then copies each lane with pRef and appends it to
		/// the target's list, which the getter creates if needed; lanes already in the target stay,
		/// and the copies follow them.
		/// </summary>
		public static void FastCopy(AbschnittAusfahrt source, AbschnittAusfahrt target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
		{
			Abschnitt.FastCopy(source, target, pRef);


			if(source.FahrstreifenList != null)
			{
				foreach(Fahrstreifen fs in source.FahrstreifenList)
				{
					target.FahrstreifenList.Add((Fahrstreifen)((com.telririo.configfwk.datamodel.GerCoreObject)fs).FastCopy(pRef));
					
				}
			}

			// The target only receives a copy of the source's own reference, not the pRef
			// argument, and only when both are non-null; with pRef null this step leaves
			// target.pRef as it was.
			if (pRef != null && source.pRef != null)
			{
				target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
			}

			
		}

		/// <summary>
		/// Passes this object's own pRef, so the lanes are copied against the same reference the
		/// source holds.
		/// </summary>
		public override object FastCopy()
		{
			AbschnittAusfahrt result = new AbschnittAusfahrt();
			FastCopy(this, result, this.pRef);
			return result;
		}

		public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
		{
			AbschnittAusfahrt result = new AbschnittAusfahrt();
			FastCopy(this, result, pRef);
			return result;
		}

		#region GerCoreObject Members

  		public override string getPrefix()
		{
			return NlsTranslate("Prefix_AbschnittAusfahrt");
		}

		/// <summary>
		/// Base defaults are applied first so that this Length_m value of 32767 replaces whatever
		/// the base set.
		/// </summary>
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();

			Length_m = 32767;
		}

		/// <summary>
		/// Runs base initialization first, then replaces Polygon with a new, initialized instance.
		/// </summary>
		public override void initialize()
		{
			base.initialize();
			Polygon = new Polygon();
			Polygon.initialize();
		}

		#endregion


        /// <summary>
        /// Returns the live list itself, so adding or removing through the returned IList changes
        /// this section's lanes, unlike the copies returned by AbschnittTs and AbschnittZufahrt.
        /// </summary>
        public override System.Collections.Generic.IList<Fahrstreifen> getFahrstreifenList()
        {
            return FahrstreifenList;
        }



        public override void sortFs(KnotenGv kgv)
        {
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
        /// Makes one pass that moves each RadSpur lane to index radFsCount, keeping their original
        /// relative order; other lanes keep theirs. Removing at i and inserting at radFsCount ≤ i
        /// leaves everything after i in place, so each lane is visited once. Example: [A, R1, B,
        /// R2] becomes [R1, A, B, R2] at i=1 and [R1, R2, A, B] at i=3.
        /// </summary>
        public override void sortFsAccordingToFsMarkierung(KnotenGv kgv)
        {
            //all RadFs are sorted in the left
            int radFsCount = 0;
            for (int i = 0; i < FahrstreifenList.Count; i++)
            {

                Fahrstreifen curFs = FahrstreifenList[i];
                if (isFsRadSpur(kgv, curFs))
                {
                    FahrstreifenList.Remove(curFs);
                    FahrstreifenList.Insert(radFsCount, curFs);
                    radFsCount++;
                }
            }
        }
        /// <summary>
        /// Bubble sort: each outer pass shortens the range by one, and the inner loop compares
        /// neighbours j and j+1, swapping them with Reverse(j, 2). A pair is only compared when
        /// both lanes have Lageplan objects and the current lane has complete start and end
        /// coordinates, and the direction of the order comes from the current lane's own axis.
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
                    Fahrstreifen curFs = FahrstreifenList[j];
                    Fahrstreifen nextFs = FahrstreifenList[j + 1];
                    // Lookup by ConfigID; a null result means the lane has no Lageplan entry,
                    // which sends it to the RadSpur handling below instead of the position
                    // comparison.
                    LageplanObjekt curLagePlanObj = kgv.Lageplan.findLageplanObjekt(curFs.ConfigID);
                    LageplanObjekt nexLageplanObj = kgv.Lageplan.findLageplanObjekt(nextFs.ConfigID);

                    if (curLagePlanObj != null && nexLageplanObj != null)
                    {
                        if (curLagePlanObj.Anfang.X != null && curLagePlanObj.Anfang.Y != null &&
                            curLagePlanObj.Ende.X != null && curLagePlanObj.Ende.Y != null)
                        {
                            //move along X
                            int xlength = (int)curLagePlanObj.Ende.X - (int)curLagePlanObj.Anfang.X;
                            // The larger absolute extent picks the axis, and a tie goes to the Y
                            // branch. Example: start (0,0), end (10,2) gives xlength 10 and
                            // ylength 2, so the X branch is taken, and with xlength > 0 a current
                            // start Y of 5 against a next start Y of 8 causes a swap, putting
                            // larger Y first.
                            int ylength = (int)curLagePlanObj.Ende.Y - (int)curLagePlanObj.Anfang.Y;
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
                                // For lanes running mainly along Y, a positive ylength orders by
                                // ascending start X and a negative one by descending start X.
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
                    if (curLagePlanObj == null)
                    {
                        // The IndexOf check stops a lane already inside the RadSpur prefix from
                        // being moved again and counted twice.
                        if (isFsRadSpur(kgv, curFs) && FahrstreifenList.IndexOf(curFs) >= radFsCount)
                        {
                            FahrstreifenList.Remove(curFs);
                            FahrstreifenList.Insert(radFsCount, curFs);
                            radFsCount++;
                        }
                    }

                    if (nexLageplanObj == null)
                    {
                        if (isFsRadSpur(kgv, nextFs) && FahrstreifenList.IndexOf(nextFs) >= radFsCount)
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
        /// Returns true as soon as any predecessor FahrstreifenAbb has isRadSpur true and both
        /// isKfzSpur and isOevSpur false; a lane with no predecessors gives false.
        /// </summary>
        private bool isFsRadSpur(KnotenGv kgv, Fahrstreifen fsAusfahrt)
        {
            System.Collections.Generic.IList<FahrstreifenAbb> l =  kgv.findFSPredecessor(fsAusfahrt);
            foreach (FahrstreifenAbb f in l )
            {
                if (f.isRadSpur() && !f.isKfzSpur() && !f.isOevSpur())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// XmlIgnore keeps this computed link out of XML. The getter walks the AusfahrtList of the
        /// KnotenGv behind pRef and returns the first Ausfahrt whose section list contains this
        /// ConfigID, or null if pRef is null, the reference is not a KnotenGv, or nothing matches.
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
                        foreach (Ausfahrt ausfahrt in kgv.AusfahrtList)
                        {
                            if (ausfahrt.getAbschnittList().IndexOf(ConfigID) >= 0)
                            {
                                return ausfahrt;
                            }
                        }

                    }
                }
                return null;


            }
        }




    }
}
