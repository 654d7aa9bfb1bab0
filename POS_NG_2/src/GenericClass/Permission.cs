/*
 * Pairs a permission id with an optional name, with constructors for none, the id only, or both.
 */
namespace POS_NG_2.GenericClass
{
    public class Permission
    {
        /// <summary>
        /// Leaves PermissionId at 0 and PermissionName null.
        /// </summary>
        public Permission()
        {
        }
        public Permission(int permissionId)
        {
            PermissionId = permissionId;
        }
        public Permission(int permissionId,string permissionName)
        {
            PermissionId = permissionId;
            PermissionName = permissionName;
        }

        public int PermissionId { get; set; }
        public string PermissionName { get; set; }
    }
}
