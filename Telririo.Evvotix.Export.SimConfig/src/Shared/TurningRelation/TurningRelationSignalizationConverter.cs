/*
 * Turns the signal group references of one turn lane into signalization records, built in the
 * constructor. Each reference with a signal group yields one record holding the group's objID, the
 * vehicle types its assignment lists allow, and three flags saying whether the whole turn lane is
 * reserved for bicycles, buses or trams. Reserved means every non-null reference serves only that
 * mode, so the flags are the same on every record of a lane.
 */
using com.telririo.datamodel.ger;
using Telririo.Evvotix.Export.SimConfig.Shared.VehicleTypes;
using System.Collections.Generic;
using System.Linq;

namespace Telririo.Evvotix.Export.SimConfig.Shared.TurningRelation
{
    public class TurningRelationSignalizationConverter
    {
        #region Public constructor

        public TurningRelationSignalizationConverter(FahrstreifenAbb turnLane)
        {
            // Convert fills the property's list, which its initializer has already created.
            Convert(turnLane, SignalizationInformation);
        }

        #endregion Public constructor


        #region Public properties

        public List<SignalizationInformation> SignalizationInformation { get; } = new List<SignalizationInformation>();

        #endregion Public properties


        #region Private methods

        private void Convert(FahrstreifenAbb turnLane,
            List<SignalizationInformation> signalizationInformation)
        {
            signalizationInformation.AddRange(GetSignalization(turnLane));
        }

        private List<SignalizationInformation> GetSignalization(FahrstreifenAbb laneTurn)
        {
            var signalizationInformation = new List<SignalizationInformation>();

            laneTurn.SignalgruppenRefList.ForEach(sgRef =>
            AddSignalization(laneTurn, sgRef, signalizationInformation));

            return signalizationInformation;
        }

        private void AddSignalization(FahrstreifenAbb laneTurn, FahrstreifenSgReferenz signalGroupRef,
            List<SignalizationInformation> signalizationInformation)
        {
            // References without a signal group are skipped, so there can be fewer records than
            // references.
            if (signalGroupRef?.SignalgruppeRef == null)
            {
                return;
            }

            var signalization = new SignalizationInformation
            {
                Signalgroup = signalGroupRef.SignalgruppeRef.objID
            };

            // Types are added in the order Car, Tram, Bus, Bicycle; any motor vehicle assignment
            // counts as Car.
            if (signalGroupRef.FzZuordnungKfzList.Any())
            {
                signalization.VehicleTypes.Add(VehicleType.Car);
            }

            if (signalGroupRef.FzZuordnungOevList.Any())
            {
                // Public transport entries that are neither tram nor bus add no type.
                AddPublicTransportTypes(signalGroupRef, signalization);
            }

            if (signalGroupRef.FzZuordnungRadList.Any())
            {
                signalization.VehicleTypes.Add(VehicleType.Bicycle);
            }

            // Reached only for a lane whose reference list is non-empty, so the unsignalized
            // branch with its false argument never applies here.
            signalization.IsSpecialBikeTurnLane = IsSpecialTurnLane(laneTurn, FlusstypType.FT_RAD_1, false);
            signalization.IsSpecialBusTurnLane = IsSpecialTurnLane(laneTurn, FlusstypType.FT_BUS_6, false);
            signalization.IsSpecialTramTurnLane = IsSpecialTurnLane(laneTurn, FlusstypType.FT_STRAB_7, false);

            signalizationInformation.Add(signalization);
        }

        private void AddPublicTransportTypes(FahrstreifenSgReferenz signalGroupRef, SignalizationInformation signalization)
        {
            var tramTypes = signalGroupRef.FzZuordnungOevList.FindAll(fs => fs.Typ == OevTyp.Strab_2);
            var busTypes = signalGroupRef.FzZuordnungOevList.FindAll(fs => fs.Typ == OevTyp.Bus_1);

            if (tramTypes.Any())
            {
                signalization.VehicleTypes.Add(VehicleType.Tram);
            }

            if (busTypes.Any())
            {
                signalization.VehicleTypes.Add(VehicleType.Bus);
            }
        }

        private bool IsSpecialTurnLane(FahrstreifenAbb laneTurn, FlusstypType type, bool treatUnsignalizedAsCycleLane)
        {
            if (!laneTurn.SignalgruppenRefList.Any())
            {
                // For a lane with no references, only a bicycle check with the flag set returns
                // true.
                return treatUnsignalizedAsCycleLane && type == FlusstypType.FT_RAD_1;
            }

            // All is true over an empty sequence, so references that are all null make each check
            // pass. Example: refs A (tram only) and B (tram and bus only) make the tram flag true
            // and the bus flag false, since A has no bus entry.
            var publicTransportTramSpecial = laneTurn.SignalgruppenRefList.Where(r => r != null).All(IsReservedPublicTransportTram);
            var publicTransportBusSpecial = laneTurn.SignalgruppenRefList.Where(r => r != null).All(IsReservedPublicTransportBus);
            var bikeSpecial = laneTurn.SignalgruppenRefList.Where(r => r != null).All(IsReservedBycicle);
            return (type == FlusstypType.FT_STRAB_7 && publicTransportTramSpecial)
                || (type == FlusstypType.FT_BUS_6 && publicTransportBusSpecial)
                || (type == FlusstypType.FT_RAD_1 && bikeSpecial);
        }

        private bool IsReservedPublicTransportTram(FahrstreifenSgReferenz signalGroupRef)
        {
            if (signalGroupRef.FzZuordnungOevList.Any())
            {
                // Tram and bus entries may coexist; only motor vehicle and bicycle entries
                // disqualify.
                if (signalGroupRef.FzZuordnungOevList.FindAll(fs => fs.Typ == OevTyp.Strab_2).Count != 0 &&
                    !signalGroupRef.FzZuordnungKfzList.Any() && !signalGroupRef.FzZuordnungRadList.Any())
                {
                    return true;
                }
            }
            return false;
        }

        private bool IsReservedPublicTransportBus(FahrstreifenSgReferenz signalGroupRef)
        {
            if (signalGroupRef.FzZuordnungOevList.Any())
            {
                if (signalGroupRef.FzZuordnungOevList.FindAll(fs => fs.Typ == OevTyp.Bus_1).Count != 0 &&
                    !signalGroupRef.FzZuordnungKfzList.Any() && !signalGroupRef.FzZuordnungRadList.Any())
                {
                    return true;
                }
            }
            return false;
        }

        private bool IsReservedBycicle(FahrstreifenSgReferenz signalGroupRef)
        {
            // Unlike the public transport checks, any public transport entry disqualifies here.
            if (signalGroupRef.FzZuordnungRadList.Any() && !signalGroupRef.FzZuordnungKfzList.Any() && !signalGroupRef.FzZuordnungOevList.Any())
            {
                return true;
            }

            return false;
        }

        #endregion Private methods
    }
}
