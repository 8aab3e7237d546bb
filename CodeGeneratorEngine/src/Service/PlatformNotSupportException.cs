namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service {
    /// <summary>
    /// 操作対象デバイスのプラットフォーム対応が不足しています。
    /// </summary>
	internal class PlatformNotSupportException : EngineException {

		/// <summary>
		///  Initializes a new instance of the PlatformNotSupportException using the
		/// specified error message and inner exception
		/// </summary>
		/// <param name="message"></param>
		/// <param name="innerException"></param>
        public PlatformNotSupportException(string message, System.Exception innerException)
            : base(message, innerException) {
		}
		/// <summary>
		///  Initializes a new instance of the PlatformNotSupportException using the
		/// specified error message
		/// </summary>
		/// <param name="message"></param>
        public PlatformNotSupportException(string message)
            : base(message) {
		}
		/// <summary>
		/// Initializes a new instance of the PlatformNotSupportException using the
		/// default property values
		/// </summary>
        public PlatformNotSupportException()
            : base() {
		}
	}
}
