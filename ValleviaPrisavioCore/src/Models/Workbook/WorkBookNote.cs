/*
 * User note stored in SQLite for one exercise, keyed by workbook id and topic, text and exercise
 * indices. Description aliases the note text, which lets notes share the index-title-description
 * interface.
 */
using System;
using SQLite.Net.Attributes;

namespace Vallevia.Prisavio.Core.Models.Workbook
{
    public class WorkBookNote : IObjectWithIndexTitleDescription
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public int WorkBookId { get; set; }

        public int TopicIndex { get; set; }

        public int TextIndex { get; set; }

        public int ExerciseIndex { get; set; }

        public string Text { get; set; }

        public DateTime? ModificationDate { get; set; }

        /// <summary>
        /// A note counts as new until SQLite assigns its auto-increment Id on insert.
        /// </summary>
        [Ignore]
        public bool IsNew { get { return this.Id == 0; } }

        [Ignore]
        public string ModificationDateString
        {
            get
            {
                if(!this.HasModificationdate) {
                    return string.Empty;    
                }
                // Shows day.month.two-digit-year and 24-hour time joined by a fixed word. Without
                // a date it returns an empty string.
                return string.Format("{0} um {1}", this.ModificationDate.Value.ToString("dd.MM.yy"), this.ModificationDate.Value.ToString("HH:mm"));
            }
        }

        [Ignore]
        public bool HasModificationdate { get {
            return this.ModificationDate.HasValue;
        }}

        /// <summary>
        /// Index and Title are ignored by SQLite and are not persisted.
        /// </summary>
        [Ignore]
        public int Index { get; set; }

        [Ignore]
        public string Title { get; set; }

        [Ignore]
        public string Description
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
