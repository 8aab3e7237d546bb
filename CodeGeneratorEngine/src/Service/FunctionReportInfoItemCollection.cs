/*
 * A plain list of function report rows with no added members.
 */
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class FunctionReportInfoItemCollection : List<FunctionReportInfoItem>
    {
    }
}
