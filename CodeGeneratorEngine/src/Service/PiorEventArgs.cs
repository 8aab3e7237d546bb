using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Prior changed event arguments.
	/// </summary>
	public class PiorEventArgs : EventArgs
	{
		private PiorKeyValueCollection changedPiors;

		private IProject project;

		/// <summary>
		/// PiorEventArgs
		/// </summary>
		/// <param name="project"></param>
		/// <param name="changedPiors"></param>
		public PiorEventArgs(IProject project, PiorKeyValueCollection changedPiors)
		{
			this.project = project;
			this.changedPiors = changedPiors;
		}

		/// <summary>
		/// Project.
		/// </summary>
		public IProject Project
		{
			get { return project; }
		}

		/// <summary>
		/// Changed priors.
		/// </summary>
		public PiorKeyValueCollection ChangePiors
		{
			// This holds only the keys whose values actually changed, not the full set.
			get { return changedPiors; }
		}
	}
}
