/*
 * Callback type that receives a list of modified object references and returns nothing.
 */
using System.Collections.Generic;

namespace com.telririo.configfwk.datamodel
{
    public delegate void ProcessModifiedReferences(List<GerModifiedObjectReference> references);
}
