using System;
using com.telririo.datamodel.ger.lexikon;

namespace com.telririo.datamodel.ger.logic.Components.Entities
{
   /// <summary>
   /// This class represents a component instance where it is able to find all informations of a component starting from the information in the steuergeraeteig file.
   /// </summary>
   public class ComponentInstance: IComponent
   {
      public SteuergeraeteKomponente Component { get; }

      /// <summary>
      /// Read from Component on every access, so a null component throws here rather than in the
      /// constructor.
      /// </summary>
      public Guid Id => Component.Id;

      public ComponentInstance(SteuergeraeteKomponente component)
      {
         Component = component;
      }
   } // class ComponentInstance
} // Namespace logic.Components
