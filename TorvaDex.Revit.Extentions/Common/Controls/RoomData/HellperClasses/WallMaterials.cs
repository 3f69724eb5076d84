/*
 * Reads the compound structure of a wall's type and reports one layer material's name and id. The
 * interior lookup takes the last layer, in list order, that resolves to a Material; the exterior
 * lookup takes the first. Both return an empty string when the wall type, structure or layers are
 * null or no layer resolves to a Material. The ref id is written only when a material is found.
 */
using Autodesk.Revit.DB;
using TorvaDex.ElementUtils;
using TorvaDex.Utilities.Extensions;

namespace TorvaDex.Revit.Extentions.Common.Controls.RoomData.HellperClasses
{
    class WallMaterials
    {
        public static string GetWallInteriorMaterial(ref Wall oWall, ref long id)
        {
            Autodesk.Revit.DB.Material resultMaterial = null;

            if (oWall.WallType != null)
            {
                var structure = oWall.WallType.GetCompoundStructure();
                if (structure != null)
                {
                    var layers = structure.GetLayers();

                    if (layers != null)
                    {
                        var enumerator = layers.GetEnumerator();
                        // There is no break, so each later material layer overwrites the earlier
                        // one; with layers [none, A, B] the result is B.
                        while (enumerator.MoveNext())
                        {
                            var layer = enumerator.Current;

                            var element = oWall.Document.GetElement(layer.MaterialId.IntOrLong());
                            // Layers whose id resolves to nothing or to a non-Material element
                            // fail this test and are skipped.
                            if (element is Autodesk.Revit.DB.Material)
                            {
                                resultMaterial = element as Autodesk.Revit.DB.Material;
                            }
                        }
                    }
                }
            }

            // On this path id keeps whatever value the caller passed in, so an empty name is the
            // only sign of failure.
            if (resultMaterial == null)
            {
                return "";
            }
            else
            {
                id = resultMaterial.Id.IntOrLong();
                return resultMaterial.Name;
            }
        }

        public static string GetWallExteriorMaterial(ref Wall oWall, ref long id)
        {
            Autodesk.Revit.DB.Material resultMaterial = null;

            if (oWall.WallType != null)
            {
                var structure = oWall.WallType.GetCompoundStructure();
                if (structure != null)
                {
                    var layers = structure.GetLayers();

                    if (layers != null)
                    {
                        var enumerator = layers.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            var layer = enumerator.Current;

                            var element = oWall.Document.GetElement(layer.MaterialId.IntOrLong());
                            if (element is Autodesk.Revit.DB.Material)
                            {
                                resultMaterial = element as Autodesk.Revit.DB.Material;
                                // Stopping at the first match picks the earliest material layer;
                                // with layers [none, A, B] this gives A.
                                break;
                            }
                        }
                    }
                }
            }

            if (resultMaterial == null)
            {
                return "";
            }
            else
            {
                id = resultMaterial.Id.IntOrLong();
                return resultMaterial.Name;
            }

        }
    }
}
