/*
 * A string-keyed dictionary of arbitrary objects, adding no members.
 */
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class MessageAttachData : Dictionary<string, object>
    {
    }
}
