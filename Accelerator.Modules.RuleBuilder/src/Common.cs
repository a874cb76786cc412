/*
 * Holds the rule builder's shared enums and turns operator entities into an array of their
 * internal names, in the same order, where only the two BETWEEN forms are trimmed.
 */
#region Includes
using System;
using ALRIDEX.Accelerator.Common;
using Accelerator.Client.Common;
#endregion

namespace Accelerator.Modules.RuleBuilder
{
    public static class Common
    {
        public enum Mode { New, Copy, Edit, ReadOnly }

        public enum ChangeOrder { MoveUp, MoveDown }

        private const string BETWEEN = "BETWEEN";
        private const string NOTBETWEEN = "NOT BETWEEN";
        static public string[] GetOperatorsArray(ALRIDEX.Accelerator.Interfaces.OperatorEntity[] operators)
        {
            string[] ops = new string[operators.Length];
            int i = 0;
            foreach (ALRIDEX.Accelerator.Interfaces.OperatorEntity op in operators)
            {
                // A name is stored trimmed only if it equals BETWEEN or NOT BETWEEN after
                // trimming; every other name, such as " = ", keeps its surrounding spaces.
                if (op.InternalName.Trim() == BETWEEN || op.InternalName.Trim() == NOTBETWEEN)
                    ops[i] = op.InternalName.Trim();
                else
                    ops[i] = op.InternalName;
                i++;
            }
            return ops;
        }
    }
}
