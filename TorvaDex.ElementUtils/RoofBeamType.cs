using System;

namespace TorvaDex.ElementUtils
{
    /// <summary>
    /// Пердполагается, что в одной флаг-переменной можно указать несколько типов балок, например,
    /// гирдер и стропило - в одной переменной это будут Girder | Rafter
    /// перечисление является флагом, его значения - степени двойки
    /// </summary>
    [Flags]
    public enum RoofBeamType
    {
        /// <summary>
        /// Zero means no role; HasFlag(Undefined) is always true, so test for it by equality.
        /// </summary>
        Undefined = 0,
        /// <summary>
        /// Each role is its own bit, so Girder | Rafter is 33 and both can be tested apart.
        /// </summary>
        Rafter = 1 << 0,
        Hip = 1 << 1,
        Valley = 1 << 2,
        Ridge = 1 << 3,
        Trimer = 1 << 4,
        Girder = 1 << 5,
        Sleeper = 1 << 6
    }
}
