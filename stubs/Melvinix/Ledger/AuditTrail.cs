// Stand-in for the suite's audit trail (not the maker's code): one row in AuditTrail a logged action.
using System;
using System.Data.Common;

namespace MelvinixDataLib
{
    public class AuditTrail
    {
        public enum FunctionType { W, IBT }

        public enum ActionType { IBTPro, InterBranchCancelled, InterBranchConvertToCons }

        public enum ObjectType { IBT, InterBranch }

        public void Log(DateTime logDate, string userName, FunctionType functionType, ActionType actionType, string documentNumber,
            ObjectType objectType, string fieldName, string oldValue, string newValue, string module, DbConnection conn = null)
        {
            DbCommands.Execute(conn,
                "INSERT INTO AuditTrail (LogDate, UserName, FunctionType, ActionType, DocumentNumber, ObjectType, FieldName, OldValue, NewValue, Module) " +
                "VALUES (@date, @user, @func, @action, @doc, @obj, @field, @old, @new, @module)",
                "@date", logDate, "@user", userName, "@func", functionType.ToString(), "@action", actionType.ToString(),
                "@doc", documentNumber, "@obj", objectType.ToString(), "@field", fieldName, "@old", oldValue, "@new", newValue,
                "@module", module);
        }
    }
}
