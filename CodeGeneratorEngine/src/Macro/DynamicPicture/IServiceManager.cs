/*
 * Adds service registration by Type to IServiceProvider, whose GetService looks a service up by
 * Type.
 */
using System;
using System.Drawing.Design;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    public interface IServiceManager : IServiceProvider
    {
        void RegisterService(Type type, object service);
    }
}
