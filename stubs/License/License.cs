// Stand-in for the licence client of the DTM framework (CyleNor.License), which asks the
// manufacturer's licence server. That server is not part of this program: this stand-in answers
// as a server that grants no licence, so AttachClient always refuses.
namespace CyleNor
{
    public class License
    {
        public enum enumLicenseStatus { LICSTATUS_OK, LICSTATUS_NO_LICENSE }

        /// <summary>
        /// Asks the licence server for a licence for the client.
        /// </summary>
        public enumLicenseStatus AttachClient(string client, string options, string server) {
            return enumLicenseStatus.LICSTATUS_NO_LICENSE;
        }

        /// <summary>
        /// Gives the licence of the attached client back; no licence was granted, so there is none.
        /// </summary>
        public void DetachClient() {
        }
    }
}
