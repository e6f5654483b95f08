using System.ComponentModel;
using System.ServiceModel;

namespace Think.Renmedor.WCS.API.Services
{
    /// <summary>
    /// Test service contract.
    /// </summary>
    [ServiceContract(Name = "api.test.json")]
    public interface ITest : IService
    {
        /// <summary>
        /// Returns echo text.
        /// </summary>
        /// <param name="text">Text to echo.</param>
        /// <returns>Same text as in parameter.</returns>
        [OperationContract]
        [Description("Reply echo text.")]
        [return: Description("Same value as input.")]
        string Echo([Description("Echo text.")] string text);
    }
}
