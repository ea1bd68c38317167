namespace com.telririo.datamodel.ger.logic.ControllerIdentification
{
   /// <summary>
   /// This class represents a type of a controller without any version or subtype that could be distinguished by the protocol.
   /// </summary>
   public class ControllerType
   {
      /// <summary>
      /// Private, so only the nested classes can derive from it; the leaf types below are the ones
      /// that get instantiated.
      /// </summary>
      private ControllerType()
      {
         // Not allowed to create anything i.e. avoid all creations of an instance.
      }

      /// <inheritDoc/>
      public override bool Equals(object obj)
      {
         if (obj == null)
         {
            return false;
         }

         // Shortcut only; the type comparison below would also return true here.
         if (ReferenceEquals(this, obj))
         {
            return true;
         }

         // Identity is the runtime type alone, so any two instances of the same leaf type are
         // equal.
         return obj.GetType() == GetType();
      }

      /// <inheritDoc/>
      public override int GetHashCode()
      {
         // Hashes the runtime type, which keeps it consistent with Equals.
         return GetType().GetHashCode();
      }

      public static bool operator ==(ControllerType left, ControllerType right)
      {
         // The static object.Equals returns true when both sides are null and false when only one
         // is, before it calls the override.
         return Equals(left, right);
      }

      public static bool operator !=(ControllerType left, ControllerType right)
      {
         return !Equals(left, right);
      }

      /// <inheritDoc/>
      public override string ToString()
      {
         // Nested types print with '+', for example "...ControllerType+Sx+Smart+V2".
         return $"{GetType().FullName}";
      }

      // Child classes.

      public abstract class C: ControllerType
      {
         /// <summary>
         /// Private, so the family cannot be extended outside C; only its nested types derive from
         /// it.
         /// </summary>
         private C()
         {
         }

         public sealed class C800: C
         {
         }

         public sealed class C900: C
         {
         }
      } // C

      public abstract class Sx: ControllerType
      {
         private Sx()
         {
         }

         public abstract class Smart: Sx
         {
            private Smart()
            {
            }

            public sealed class V2: Smart
            {
            }

            public sealed class V3: Smart
            {
            }
         } // Smart

         public sealed class Advanced: Sx
         {
         }
      } // Sx

      public sealed class M: ControllerType
      {
      }

      public sealed class Ocit: ControllerType
      {
      }

      public sealed class Alpha: ControllerType
      {
      }

      public sealed class Canto: ControllerType
      {
      }

      public sealed class Sonstige: ControllerType
      {
      }

      public sealed class Vmk: ControllerType
      {
      }

      /// <summary>
      /// Some controller type that is not implemented yet.
      /// </summary>
      public sealed class Unknown: ControllerType
      {
      }
   } // class ControllerType
} // Namespace logic.ControllerIdentification ControllerType
