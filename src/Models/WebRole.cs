/*
 * Named role given to web users. IsInRole compares RoleName only, so ID does not affect matching.
 */
namespace Miritro.Business.Models
{
    public class WebRole
    {
        public WebRole()
        {

        }

        public WebRole(int ID, string roleName)
        {
            this.ID = ID;
            this.RoleName = roleName;
        }
        /// <summary>
        /// Sets ID to 0; SiteRoles builds its roles this way.
        /// </summary>
        public WebRole(string roleName)
        {
            this.ID = 0;
            this.RoleName = roleName;
        }
        public int ID { get; set; }
        public string RoleName { get; set; }
    }
}
