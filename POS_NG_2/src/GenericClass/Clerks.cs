/*
 * Represents a clerk with login name, display name, password and a bindable permission list, and
 * answers whether a given permission id is held.
 */
using System;
using System.ComponentModel;

namespace POS_NG_2.GenericClass
{
    public class Clerks
    {
        /// <summary>
        /// Both constructors create an empty permission list, so HavePermission works on a fresh
        /// object without further setup.
        /// </summary>
        public Clerks()
        {
            ClerkPermissions = new BindingList<Permission>();
        }

        public Clerks(int clerkId, string clerkUser, string clerkName, string clerkPassword)
        {
            ClerkId = clerkId;
            ClerkUser = clerkUser;
            ClerkName = clerkName;
            ClerkPassword = clerkPassword;
            ClerkPermissions = new BindingList<Permission>();
        }

        public int ClerkId { get; set; }
        public string ClerkUser { get; set; }
        public string ClerkName { get; set; }
        public string ClerkPassword { get; set; }
        public BindingList<Permission> ClerkPermissions { get; set; }


        /// <summary>
        /// Scans the list comparing PermissionId, returning true at the first match and false for
        /// no match or an empty list.
        /// </summary>
        public bool HavePermission(Int32 permissionId)
        {
            foreach (Permission perm in ClerkPermissions)
            {
                if (perm.PermissionId == permissionId)
                    return true;
            }
            return false;
        }
    }
}
