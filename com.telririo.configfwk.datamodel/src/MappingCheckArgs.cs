/*
 * Holds a value to check together with the context a range check reports against: check list,
 * severity, parent object, property name and GUI identifiers. It can record a range-check result
 * for that value.
 */
using System.Collections.Generic;

namespace com.telririo.configfwk.datamodel
{
    public abstract class MappingCheckArgs<TValueToCheckType> : IMappingCheckArgs
    {
        public CheckList CheckList { get; set; }

        public CheckUseCase UseCase { get; set; }

        public CheckSeverity Severity { get; set; }


        public TValueToCheckType ValueToCheck { get; set; }

        public GerCoreObject ParentObject { get; set; }

        public string PropertyName { get; set; }

        public List<string> GuiIdentifier { get; set; }


        public virtual void AddCheckResultForValue(string guiValueLabel, CheckFieldType fieldType, List<string> validRange)
        {
            if (CheckList != null)
            {
                // Always reports under the Local_SW use case, whatever UseCase is set to; with
                // no CheckList nothing is recorded.
                CheckList.addResultOfRangeCheck(CheckUseCase.Local_SW, Severity, ParentObject, PropertyName, GuiIdentifier,
                                                          guiValueLabel, fieldType, validRange);             
            }
        }

        public int GetValueToCheckAsInt()
        {
            // Convert.ToInt32 turns null into 0, parses numeric strings and rounds doubles to
            // even, e.g. 2.5 gives 2; values outside int range throw OverflowException.
            return System.Convert.ToInt32(this.ValueToCheck);
        }
    }
}
