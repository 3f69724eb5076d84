namespace TorvaDex.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>
    /// Holds counts of segments found on the left and right of a frame segment being completed; the
    /// counts are fixed at construction.
    /// </summary>
    public class LeftRightManager
    {
        private int _leftSegmentsCount;
        private int _rightSegmentsCount;

        public LeftRightManager(int leftSegmentsCount, int rightSegmentsCount)
        {
            _leftSegmentsCount = leftSegmentsCount;
            _rightSegmentsCount = rightSegmentsCount;
        }

        /// <summary>Установлено, что один сегмент является верхним
        ///  или нижним для достраиваемого сегмента рамы.</summary>
        /// <returns>True - если удалось определить,
        ///     что один сегмент является верхним или нижним</returns>
        public bool IsTopOrBottomSegmentSingleOne()
        {
            try
            {
                // Exactly one segment on one side and none on the other. One on each side, or two
                // or more anywhere, gives false.
                if (_leftSegmentsCount == 1 && _rightSegmentsCount == 0)
                {
                    return true;
                }
                if (_leftSegmentsCount == 0 && _rightSegmentsCount == 1)
                {
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }
    }
}
