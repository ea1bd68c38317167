/*
 * Groups three version stamps (planning, station node and central node) and manages them as one
 * set. CreateDefault fills all three slots, calling initialize and then setDefaultAttributeValues
 * on each, and starts the station stamp at version 1, build 1. SetVersionStamp puts a single stamp
 * into its slot by runtime type, while SetMaximumVersionStamps merges another set slot by slot.
 * Increase, Valid and ValidationText read the station and planning slots directly, so those slots
 * must be filled, as CreateDefault leaves them.
 */
using System;
using System.Linq;
using com.telririo.configfwk.datamodel;
using System.Text;

namespace com.telririo.datamodel.ger
{
    public class VersionStamps
    {
        /// <summary>
        /// Inclusive upper bound used by Valid: 255 passes, while a value of 256 makes Valid return
        /// false.
        /// </summary>
        public const int MaxValue = 255;

        private VersionStampPlanung versionStampPlanung;

        private VersionStampKnotenStg versionStampKnotenStg;

        private VersionStampKnotenCentral versionStampKnotenCentral;

        public VersionStampPlanung VersionStampPlanung
        {
            get => versionStampPlanung;
            set => versionStampPlanung = value;
        }

        public VersionStampKnotenStg VersionStampKnotenStg
        {
            get => versionStampKnotenStg;
            set => versionStampKnotenStg = value;
        }

        public VersionStampKnotenCentral VersionStampKnotenCentral
        {
            get => versionStampKnotenCentral;
            set => versionStampKnotenCentral = value;
        }

        public static VersionStamps CreateDefault()
        {
            var res = new VersionStamps
            {
                VersionStampKnotenCentral = new VersionStampKnotenCentral()
            };
            res.VersionStampKnotenCentral.initialize();
            res.VersionStampKnotenCentral.setDefaultAttributeValues();
            res.VersionStampKnotenStg = new VersionStampKnotenStg();
            res.VersionStampKnotenStg.initialize();
            res.VersionStampKnotenStg.setDefaultAttributeValues();
            res.VersionStampKnotenStg.VersionNr = 1;
            res.VersionStampKnotenStg.BuildNr = 1;
            res.VersionStampPlanung = new VersionStampPlanung();
            res.VersionStampPlanung.initialize();
            res.VersionStampPlanung.setDefaultAttributeValues();
            return res;
        }

        /// <summary>
        /// Replaces the slot that matches the stamp's runtime type with the given object. Any other
        /// VersionStamp subtype, or null, matches no branch and throws.
        /// </summary>
        public void SetVersionStamp(VersionStamp versionStamp)
        {
            if (versionStamp is VersionStampPlanung)
            {
                this.VersionStampPlanung = versionStamp as VersionStampPlanung;
            }
            else if (versionStamp is VersionStampKnotenStg)
            {
                this.VersionStampKnotenStg = versionStamp as VersionStampKnotenStg;
            }
            else if (versionStamp is VersionStampKnotenCentral)
            {
                this.VersionStampKnotenCentral = versionStamp as VersionStampKnotenCentral;
            }
            else
            {
                throw new Exception("unexpected version stamp: " + versionStamp);
            }
        }

        /// <summary>
        /// An incoming null slot is skipped, and an empty local slot takes the incoming stamp.
        /// Otherwise the incoming stamp wins only if its number is strictly higher: Planungsversion
        /// for planning, VersionNr for both node stamps. For example, local station VersionNr 3
        /// against incoming 5 takes the incoming object, while equal numbers keep the local one.
        /// </summary>
        public void SetMaximumVersionStamps(VersionStamps versionStamps)
        {
            if (versionStamps.VersionStampPlanung != null)
            {
                if (this.VersionStampPlanung == null)
                {
                    this.VersionStampPlanung = versionStamps.VersionStampPlanung;
                }
                else if ( versionStamps.VersionStampPlanung.Planungsversion > this.VersionStampPlanung.Planungsversion )
                {
                    this.VersionStampPlanung = versionStamps.VersionStampPlanung;
                }
            }
            if (versionStamps.VersionStampKnotenCentral != null)
            {
                if (this.VersionStampKnotenCentral == null)
                {
                    this.VersionStampKnotenCentral = versionStamps.VersionStampKnotenCentral;
                }
                else if ( versionStamps.VersionStampKnotenCentral.VersionNr > this.VersionStampKnotenCentral.VersionNr )
                {
                    this.VersionStampKnotenCentral = versionStamps.VersionStampKnotenCentral;
                }
            }
            if (versionStamps.VersionStampKnotenStg != null)
            {
                if (this.VersionStampKnotenStg == null)
                {
                    this.VersionStampKnotenStg = versionStamps.VersionStampKnotenStg;
                }
                else if ( versionStamps.VersionStampKnotenStg.VersionNr > this.VersionStampKnotenStg.VersionNr )
                {
                    this.VersionStampKnotenStg = versionStamps.VersionStampKnotenStg;
                }
            }
        }

        /// <summary>
        /// Moves the station stamp to its next version and restarts the build count, so version 4,
        /// build 7 becomes version 5, build 1. No range check happens here; Valid reports a version
        /// that has passed MaxValue.
        /// </summary>
        public void Increase()
        {
            this.VersionStampKnotenStg.VersionNr++;
            this.VersionStampKnotenStg.BuildNr = 1;
        }

        /// <summary>
        /// Fails as soon as the station VersionNr, the planning Planungsversion or the station
        /// BuildNr exceeds MaxValue. The central stamp is not checked.
        /// </summary>
        public bool Valid()
        {
            if (this.VersionStampKnotenStg.VersionNr > VersionStamps.MaxValue)
            {
                return false;
            }
            if (this.versionStampPlanung.Planungsversion > VersionStamps.MaxValue)
            {
                return false;
            }
            if (this.VersionStampKnotenStg.BuildNr > VersionStamps.MaxValue)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Accepts the same three types as SetVersionStamp, so it lets a caller test a stamp before
        /// SetVersionStamp would throw. Null gives false.
        /// </summary>
        public bool IsValidVersionStampType(VersionStamp versionStamp)
        {
            bool res = false;
            if (versionStamp is VersionStampPlanung)
            {
                res = true;
            }
            else if (versionStamp is VersionStampKnotenStg)
            {
                res = true;
            }
            else if (versionStamp is VersionStampKnotenCentral)
            {
                res = true;
            }

            return res;
        }

        /// <summary>
        /// Returns null when Valid passes. Otherwise it builds a message from resource strings,
        /// filling in the station VersionNr and the planning stamp's VersionNr.
        /// </summary>
        public string ValidationText()
        {
            string res = null;
            if (!Valid())
            {
                StringBuilder sb = new StringBuilder(Properties.Resources.Es_konnte_keine_gueltige_verfuegbare_Daten_Planungsversion_ermittelt_werden + "\n\n");
                sb.Append(string.Format(Properties.Resources.Angeforderte_Datenversion_Geraeteversorgung_0_Max_255 + "\n", this.VersionStampKnotenStg.VersionNr));
                sb.Append(string.Format(Properties.Resources.Angeforderte_Planungsversion_0_Max_255 + "\n\n", this.VersionStampPlanung.VersionNr));
                sb.Append(Properties.Resources.Weitere_Knotenversionen_anlegen_vorher_andere_loeschen);
                res = sb.ToString();
            }
            return res;
        }
   }
}
