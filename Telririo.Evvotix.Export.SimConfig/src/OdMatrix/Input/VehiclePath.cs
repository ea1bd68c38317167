/*
 * Describes one vehicle route from an approach lane to an exit lane and derives both leg numbers
 * from the encoded section ids.
 */
using com.telririo.datamodel.ger;
using Telririo.Evvotix.Export.SimConfig.Shared.Lanes;
using Telririo.Evvotix.Export.SimConfig.Shared.VehicleTypes;
using System.Collections.Generic;

namespace Telririo.Evvotix.Export.SimConfig.OdMatrix.Input
{
    public class VehiclePath : IVehiclePath
    {
        #region Public constructor

        public VehiclePath(FahrstreifenZufahrt approachLane, int approachSection, Fahrstreifen exitLane,
            int exitSection, FahrstreifenAbb referenceLine, VehicleType flowtype)
        {
            ApproachLane = approachLane;
            ExitLane = exitLane;
            TurningRelationLine = referenceLine;

            // Integer division undoes the encoding in GroupedLanesConverter (section number plus
            // leg number times the flag): section 1 on leg 2 gives 1 + 2 × flag, which divides
            // back to 2 while the section number stays below the flag.
            ApproachLegNr = approachSection / (int)LinkSectionFlag.Approach;
            ExitLegNr = exitSection / (int)LinkSectionFlag.Exit;

            VehicleType = flowtype;

            ApproachSection = approachSection;
            ExitSection = exitSection;

            // Built once here, so reassigning ApproachLane or ExitLane later does not update this
            // list.
            Lanes = new List<Fahrstreifen> { ApproachLane, ExitLane };
        }

        #endregion Public constructor


        #region Public properties

        public int ApproachLegNr { get; set; }

        public int ExitLegNr { get; set; }

        public FahrstreifenZufahrt ApproachLane { get; set; }

        public Fahrstreifen ExitLane { get; set; }

        public int ApproachSection { get; set; }

        public int ExitSection { get; set; }

        public FahrstreifenAbb TurningRelationLine { get; set; }

        public VehicleType VehicleType { get; set; }

        public List<Fahrstreifen> Lanes { get; set; }

        #endregion Public properties
    }
}
