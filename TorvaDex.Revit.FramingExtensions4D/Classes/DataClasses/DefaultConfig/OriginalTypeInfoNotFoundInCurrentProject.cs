using TorvaDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace TorvaDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

/// <summary>
/// Сведения о типа элемента конструкции в проекте не найденных ни в текущем проекте ни в библиотеке типов.
/// </summary>
public class OriginalTypeInfoNotFoundInCurrentProject
{
    /// <summary>
    /// Экземпляр класса <see cref="OriginalTypeInfoNotFoundInCurrentProject" />
    /// </summary>
    /// <param name="commonTypeInfo">
    /// Сущность, содержащая сведения о элементе конструкции,
    /// в которой установлен флаг <see cref="CommonTypeInfoBase.IsEmpty" />
    /// </param>
    public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
    {
        // All five values are copied from the source at construction; later changes to the source
        // do not reach this record. A null source throws here.
        TypeName = commonTypeInfo.TypeName;
        TypeFamilyName = commonTypeInfo.TypeFamilyName;
        TypeUID = commonTypeInfo.TypeUID;
        Width = commonTypeInfo.Width;
        Depth = commonTypeInfo.Depth;
    }

    /// <summary>
    /// Экземпляр класса <see cref="OriginalTypeInfoNotFoundInCurrentProject" />
    /// </summary>
    /// <param name="commonTypeInfo">
    /// Сущность, содержащая сведения о элементе конструкции,
    /// в которой установлен флаг <see cref="CommonTypeInfoBase.IsEmpty" />
    /// </param>
    public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo)
    {
        // A null serialized type throws at this line; the fields are copied in the same way as
        // from the other type description.
        TypeName = commonTypeInfo.TypeName;
        TypeFamilyName = commonTypeInfo.TypeFamilyName;
        TypeUID = commonTypeInfo.TypeUID;
        Width = commonTypeInfo.Width;
        Depth = commonTypeInfo.Depth;
    }

    /// <summary>
    /// Экземпляр класса <see cref="OriginalTypeInfoNotFoundInCurrentProject" />
    /// </summary>
    /// <param name="typeFamilyName">Typename of type Family</param>
    /// <param name="typeName">Typename</param>
    /// <param name="typeUid">TypeUid</param>
    /// <param name="width">Width of the type</param>
    /// <param name="depth">Depth of the type</param>
    public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid,
        double width, double depth)
    {
        // Values are stored as given, with no null or range checks; width and depth are expected
        // in feet, as stored by the other constructors.
        TypeFamilyName = typeFamilyName;
        TypeName = typeName;
        TypeUID = typeUid;
        Width = width;
        Depth = depth;
    }

    #region Свойства

    /// <summary>
    /// Имя найденного или созданного в проекте типоразмера-
    /// </summary>
    public string TypeName { get; set; }

    /// <summary>
    /// Имя семейства типа элемента конструкции.
    /// </summary>
    public string TypeFamilyName { get; }

    /// <summary>
    /// Уникальный идентификатор типоразмера.
    /// </summary>
    public string TypeUID { get; set; }

    /// <summary>
    /// Ширина типа элемента конструкции в футах.
    /// </summary>
    public double Width { get; set; }

    /// <summary>
    /// Толщина типа элемента конструкции в футах.
    /// </summary>
    public double Depth { get; set; }

    #endregion

    #region Методы

    /// <summary>
    /// Сравнение типоразмеров  между переданным методу <paramref name="commonTypeInfo" />
    /// и экземпляра класса <see cref="OriginalTypeInfoNotFoundInCurrentProject" />
    /// </summary>
    /// <param name="commonTypeInfo">Сведения о типе элемента конструкции, по которым нужно выполнить сравнение</param>
    public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
    {
        // Matching uses only family name, type name and unique id with ordinal string equality;
        // width and depth are ignored, so two records that differ only in size count as the same
        // type. A null argument gives false rather than an exception.
        return commonTypeInfo != null &&
               commonTypeInfo.TypeName == TypeName &&
               commonTypeInfo.TypeFamilyName == TypeFamilyName &&
               commonTypeInfo.TypeUID == TypeUID;
    }

    /// <summary>
    /// Сравнение типоразмеров  между переданным методу <paramref name="commonTypeInfo" />
    /// и экземпляра класса <see cref="OriginalTypeInfoNotFoundInCurrentProject" />
    /// </summary>
    /// <param name="commonTypeInfo">Сведения о типе элемента конструкции, по которым нужно выполнить сравнение</param>
    public bool IsEqaulTo(SerializedType commonTypeInfo)
    {
        // Same rule as the other overload: family, type name and id must all match exactly, sizes
        // are not compared, and null gives false.
        return commonTypeInfo is not null &&
               commonTypeInfo.TypeName == TypeName &&
               commonTypeInfo.TypeFamilyName == TypeFamilyName &&
               commonTypeInfo.TypeUID == TypeUID;
    }

    #endregion
}
