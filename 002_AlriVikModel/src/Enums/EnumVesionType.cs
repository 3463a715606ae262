/*
 * Activation state: 1 means activated and 2 means not activated; no member has the value zero.
 */
using System;

namespace AlriVik.Model.Enums
{
    [Serializable]
    public enum EnumVesionType
    {
        已激活 = 1,
        未激活 = 2
    }
}
