/*
 * Empty marker attribute; applying it adds nothing but its presence.
 */
using System;

namespace com.telririo.configfwk.datamodel
{
    public class NotRelevantForMap : Attribute { }
}
