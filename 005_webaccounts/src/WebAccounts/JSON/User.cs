/*
 * One group member from the group reply. Mother is null when the JSON gives no value.
 */
using System;

namespace WebAccounts.JSON
{
    public class User
    {
        // Id
        public String Id { get; set; }
        // Username
        public String Username { get; set; }
        // Email
        public String Email { get; set; }        
        public Nullable<int> Mother { get; set; }
    }
}
