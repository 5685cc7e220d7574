using System;

namespace Rennoria.App {
    /// <summary>
    /// Serializable holder for the opening password.
    /// </summary>
    [Serializable]
    public class OpenPassword {
        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>The password.</value>
        public string Password { get; set; }
    }
}
