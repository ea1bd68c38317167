/*
 * Implementing components need only expose a read-only Guid identity.
 */
using System;

namespace com.telririo.datamodel.ger.logic.Components.Entities
{
    public interface IComponent
    {
        Guid Id { get; }
    }
}
