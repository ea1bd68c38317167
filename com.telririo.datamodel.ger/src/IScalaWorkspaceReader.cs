/*
 * Combines the IWorkspaceReader and IElementReader contracts and adds one query listing
 * VersionStamps for a knotenId.
 */
using com.telririo.configfwk.datamodel;
using System;
using System.Collections.Generic;
namespace com.telririo.datamodel.ger {
    public interface IScalaWorkspaceReader : IWorkspaceReader, IElementReader {
        List<VersionStamps> GetAllVersionStamps(String knotenId);
    }
}
