/*
 * Category names that a news search joins into its query.
 */
using System.Collections.Generic;

namespace TelriTia.Models
{
    public class Categories
    {
        public List<string> Items { get; set; }
    }
}
