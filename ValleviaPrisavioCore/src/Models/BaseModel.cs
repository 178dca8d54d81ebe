/*
 * Gives stored models an integer primary key that SQLite assigns on insert.
 */
using SQLite.Net.Attributes;

namespace Vallevia.Prisavio.Core.Models
{
    public class BaseModel
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
    }
}
