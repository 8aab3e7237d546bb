namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using System.ComponentModel;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// Default of the API style: the first style the project supports, once the project is known.
    /// </summary>
    internal class ApiStyleDefaultValueAttribute : DefaultValueAttribute
    {
        private IProject project;

        public ApiStyleDefaultValueAttribute(ApiStyle value)
            : base(value)
        {
        }

        public IProject Project
        {
            set { project = value; }
        }

        public override object Value
        {
            get
            {
                if (project == null || ApiStyleService.GetSupportedApiStyles(project).Count == 0)
                {
                    return base.Value;
                }
                return ApiStyleService.GetSupportedApiStyles(project)[0].Display;
            }
        }
    }
}
