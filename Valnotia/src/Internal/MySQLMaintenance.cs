/*
 * Declares MySQL maintenance types: a version-support check, phased command kinds around create,
 * alter, drop and rename, install scopes and identifier kinds.
 */
using System;

namespace Valnotia.Internal
{
    interface IVersionSupported
    {
        bool IsSupported(string Version);
        /// <summary>
        /// Overload taking a parsed version instead of text.
        /// </summary>
        bool IsSupported(Versioning Version);
    }
    
    public enum MySQLCommandType
    {
        PRE_CREATE, CREATE, POST_CREATE,
        PRE_ALTER, ALTER, POST_ALTER,
        PRE_DROP, DROP, POST_DROP,
        PRE_RENAME, RENAME, POST_RENAME
    }

    public enum InstallOrUpdateType { ALL_IF_EXISTS, TABLES, VIEWS, SPROCS }

    public enum MySQLIdentifierType { SCRIPTID, SCRIPTVERSION }
}
