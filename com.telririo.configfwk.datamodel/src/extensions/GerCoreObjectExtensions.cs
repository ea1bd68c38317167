using System;

namespace com.telririo.configfwk.datamodel.extensions
{
    /// Use this class for store extension methods for <see cref="GerCoreObject" />
    public static class GerCoreObjectExtensions
    {
        /// <summary>
        /// Sets both Attributes ChangeDate and LastUserWhoChanged at the referenced object or at its nearest parent config object
        /// </summary>      
        public static void SetChangeDateAndUser(this GerCoreObject coreObj, DateTime date, string user)
        {
            // A GerConfigObject is stamped directly. For any other object, the nearest
            // GerConfigObject ancestor is stamped; if there is none, nothing changes.
            GerConfigObject configObj = coreObj as GerConfigObject;
            if (configObj != null)
            {
                configObj.ChangeDate = date;
                configObj.LastUserWhoChanged = user;
            }
            else
            {
                SetChangeDateAndUserForParentConfigObject(coreObj, date, user);
            }
        }
        private static void SetChangeDateAndUserForParentConfigObject(this ICoreData srcObj, DateTime date, string user)
        {
            ICoreData parent = srcObj.DirectParent;
            while (parent != null && (!(parent is GerConfigObject)))
            {
                parent = parent.DirectParent;
            }
          
            if (parent is GerConfigObject)
            {
                GerConfigObject configObj = parent as GerConfigObject;

                configObj.ChangeDate = date;
                configObj.LastUserWhoChanged = user;
            }
        }

    }
}
