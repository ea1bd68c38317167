/*
 * Maps a controller family value to a new ControllerType object, created fresh on each call. Most
 * families map to a fixed type, while FAM_C10_9 depends on isAdvanced. Any value without a case
 * raises NotSupportedException naming the family.
 */
namespace com.telririo.datamodel.ger.logic
{
    using System;
    using ControllerType = com.telririo.datamodel.ger.logic.ControllerIdentification.ControllerType;

    public static class ControllerTypeFactory
    {
        public static ControllerType Create(SteuergeraeteFamilie controllerFamily, bool isAdvanced)
        {
            switch (controllerFamily)
            {
                case SteuergeraeteFamilie.FAM_C800_0:
                    {
                        return new ControllerType.C.C800();
                    }
                case SteuergeraeteFamilie.FAM_MGeraet_1:
                    {
                        return new ControllerType.M();
                    }
                case SteuergeraeteFamilie.FAM_OCIT_2:
                    {
                        return new ControllerType.Ocit();
                    }
                case SteuergeraeteFamilie.FAM_C900_4:
                    {
                        return new ControllerType.C.C900();
                    }
                case SteuergeraeteFamilie.FAM_Alpha_5:
                    {
                        return new ControllerType.Alpha();
                    }
                case SteuergeraeteFamilie.FAM_Sonstige_6:
                    {
                        return new ControllerType.Sonstige();
                    }
                case SteuergeraeteFamilie.FAM_CANTO_7:
                    {
                        return new ControllerType.Canto();
                    }
                case SteuergeraeteFamilie.FAM_VMK_8:
                    {
                        return new ControllerType.Vmk();
                    }
                case SteuergeraeteFamilie.FAM_C10_9:
                    {
                        // isAdvanced is read only here: true gives Sx.Advanced, false gives
                        // Sx.Smart.V3.
                        if (isAdvanced)
                        {
                            return new ControllerType.Sx.Advanced();
                        }
                        else
                        {
                            return new ControllerType.Sx.Smart.V3();
                        }
                    }
                // UNKNOWN_9999 gets its own Unknown type instead of falling through to the
                // exception.
                case SteuergeraeteFamilie.UNKNOWN_9999:
                    {
                        return new ControllerType.Unknown();
                    }
                default:
                    {
                        // string.Format writes the family value into the message, so the caller
                        // can see which family had no mapping.
                        throw new NotSupportedException(string.Format("Controller family \"{0}\" not supported.", controllerFamily));
                    }
            }
        }
    }
}
