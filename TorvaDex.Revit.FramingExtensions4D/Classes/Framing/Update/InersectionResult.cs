using Autodesk.Revit.DB;
namespace TorvaDex.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>
    /// Представляет информацию о результате пересечения, применяемую для обновления
    /// (формирования, модификации) каркаса в процессе обновления (синхронизации).
    /// </summary>
    public class InersectionResult
    {
        /// <summary>
        /// Координата пересечения.
        /// </summary>
        public XYZ Point;

        /// <summary>
        /// Запрет удаления элемента, созданного в этой позиции защитными коробками проёмов.
        /// </summary>
        public bool DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;

        /// <summary>
        /// Создаёт экземпляр, представляющий информацию о точке пересечения.
        /// </summary>
        /// <param name="point">Координата пересечения.</param>
        /// <param name="doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes">Запрет
        /// удаления элемента, созданного в этой позиции защитными коробками проёмов.</param>
        public InersectionResult(
            XYZ point,
            bool doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes)
        {
            // The point is stored as passed, without a null check, so a caller may leave it null.
            Point = point;
            // Both fields are public and writable, so the keep flag set here can still be changed
            // later during synchronisation.
            DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes =
                doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;
        }
    }
}
