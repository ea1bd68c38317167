/*
 * Supplies the Ausfahrt-specific accessors to the generic base converter: a link's sections and a
 * section's lanes, each returned as the object's own list. One shared instance serves all callers.
 */
using System.Collections.Generic;

namespace com.telririo.datamodel.ger
{
    public class EditorFahrstreifenAusfahrtConverter : EditorFahrstreifenConverterBase<Ausfahrt, AbschnittAusfahrt, Fahrstreifen>
    {
        private static EditorFahrstreifenAusfahrtConverter instance;

        public static EditorFahrstreifenAusfahrtConverter Instance
        {
            get
            {
                // The instance is created on first read of Instance and reused afterwards; the
                // protected constructor allows creation only here or in subclasses.
                if (instance == null)
                {
                    instance = new EditorFahrstreifenAusfahrtConverter();
                }
                return instance;
            }
        }

        protected EditorFahrstreifenAusfahrtConverter()
        {
        }
        protected override IList<AbschnittAusfahrt> GetAbschnittList(Ausfahrt link)
        {
            return link.AbschnittList;
        }

        protected override IList<Fahrstreifen> GetFahrstreifenList(AbschnittAusfahrt abschnitt)
        {
            return abschnitt.FahrstreifenList;
        }
    }
}
