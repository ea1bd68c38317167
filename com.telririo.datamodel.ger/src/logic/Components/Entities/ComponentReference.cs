using System;

namespace com.telririo.datamodel.ger.logic.Components.Entities
{
   /// <summary>
   /// This class represents a reference to a component starting from the information in the steuergeraeteig file.
   /// This component instance contains the information about the name and the version but has not yet been linked to the data model.
   /// If the steuergeraeteig file does not contain a component id the component reference will have an id set to <code>Guid.Empty</code>.
   /// </summary>
   public class ComponentReference: IComponent
   {
      // INFO: In the steuergeraeteig files there are no ids available only the name and the version of a component.

      public string Name { get; }

      public string Version { get; }

      /// <summary>
      /// Always empty, so every reference has the same Id; only Name and Version tell references
      /// apart.
      /// </summary>
      public Guid Id => Guid.Empty;

      public ComponentReference(string name, string version)
      {
         // Stored as given, with no check for null or empty values.
         Name = name;
         Version = version;
      }
   } // class ComponentReference
} // Namespace logic.Components
