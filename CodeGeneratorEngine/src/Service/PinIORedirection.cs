using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Pin IO redirection.
	/// </summary>
	public class PinIORedirection : IPinIORedirection
	{
		private string requestpin = string.Empty;

		private string redirectpin = string.Empty;

		/// <summary>
		/// PinIORedirection
		/// </summary>
		/// <param name="requestpin"></param>
		/// <param name="redirectpin"></param>
		public PinIORedirection(string requestpin, string redirectpin)
		{
			this.requestpin = requestpin;
			this.redirectpin = redirectpin;
		}
		#region IPinIORedirection Members
		/// <summary>
		/// Request redirect pin.
		/// </summary>
		public string RequestRedirectPin
		{
			get { return requestpin; }
		}

		/// <summary>
		/// Redirect destination pin.
		/// </summary>
		public string RedirectDestinationPin
		{
			get { return redirectpin; }
		}

		public override bool Equals(object obj)
		{
			PinIORedirection other = obj as PinIORedirection;
			// Pin names are compared without case, and GetHashCode uses the same case-insensitive
			// comparison, so equal redirections hash alike in sets and dictionaries.
			return other != null && other.RequestRedirectPin.Equals(this.RequestRedirectPin, StringComparison.OrdinalIgnoreCase) && other.RedirectDestinationPin.Equals(this.RedirectDestinationPin, StringComparison.OrdinalIgnoreCase);
		}
		public override int GetHashCode()
		{
			unchecked
			{
				return (StringComparer.OrdinalIgnoreCase.GetHashCode(this.RequestRedirectPin ?? string.Empty) * 397) ^ StringComparer.OrdinalIgnoreCase.GetHashCode(this.RedirectDestinationPin ?? string.Empty);
			}
		}
		#endregion
	}
}
