/*
 * Declares a contract that yields the default components for a given controller type and StvType
 * value.
 */
namespace com.telririo.datamodel.ger.logic.Components.Providers
{
    using System.Collections.Generic;

    using Entities;

    using ControllerIdentification;

    public interface IDefaultComponentsProvider
    {
        /// <summary>
        /// Nothing here fixes the order, count or null handling of the returned sequence.
        /// </summary>
        IEnumerable<IComponent> GetDefaultComponents(ControllerType controllerType, StvType taComponentType);
    }
}
