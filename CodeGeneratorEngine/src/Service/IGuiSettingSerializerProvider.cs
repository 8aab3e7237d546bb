using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// An add-in entry that gives the serializer of one control type.
    /// </summary>
    public interface IGuiSettingSerializerProvider
    {
        Type RelatedSerializerType { get; }

        GuiSettingSerializer Serializer { get; }
    }
}
