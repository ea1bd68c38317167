using System.ComponentModel;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// Type description of the classes shown in the association view; it describes T through the
    /// default reflection provider.
    /// </summary>
    public class AssociationTypeDescriptionProvider<T> : TypeDescriptionProvider
    {
        public AssociationTypeDescriptionProvider()
            : base(TypeDescriptor.GetProvider(typeof(object)))
        {
        }
    }
}
