/*
 * Numeric check arguments that add a system takt, which is 1000 until overwritten, plus a value
 * label; the factory fills both.
 */
namespace com.telririo.configfwk.datamodel
{
    public class MappingNumericCheckArgs<TypeToCheck> : MappingCheckArgs<TypeToCheck>, IMappingNumericCheckArgs
    {
        private int systemTakt = 1000;

        public int SystemTakt
        {
            get
            {
                return systemTakt;
            }
            set
            {
                systemTakt = value;
            }
        }

        public string ValueLabel { get; set; }
    }
}
