using System;
using System.Collections.Generic;

namespace NET20InstallUtility
{
    /// <summary>
    /// The errors that a failed step reports, carried under the exception's "errorDetails" key.
    /// </summary>
    [Serializable]
    public class ErrorHandler
    {
        #region Variables

        List<ErrorDefinition> _errorCollection = new List<ErrorDefinition>();

        #endregion

        #region Properties

        public List<ErrorDefinition> ErrorCollection
        {
            get
            {
                return _errorCollection;
            }
        }

        #endregion
    }

    /// <summary>
    /// One error that a step reports.
    /// </summary>
    [Serializable]
    public class ErrorDefinition
    {
        #region Variables

        string _errorMessage;

        #endregion

        #region Properties

        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
        }

        #endregion

        #region Methods

        public ErrorDefinition(string errorMessage)
        {
            _errorMessage = errorMessage;
        }

        #endregion
    }
}
