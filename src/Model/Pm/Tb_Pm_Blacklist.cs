/*
 * Carries one record's values as settable properties with no logic; IsRemove is an int? rather
 * than a bool, so null and any integer can be stored.
 */
using System;

namespace ELBELIA.Model.Pm
{
    /// <summary>
    /// 实体类:Tb_Pm_Blacklist
    /// </summary>
    public class Tb_Pm_Blacklist
    {
        public string BlacklistId { get; set; }
        public DateTime? BlacklistTime { get; set; }
        public string Cause { get; set; }
        public string AddName { get; set; }
        public int? IsRemove { get; set; }
        public string RemoveCause { get; set; }
        public string PersonId { get; set; }
    }
}
