/*
 * In-memory workbook parsed from product JSON: flat lists of topics, texts and exercises, linked
 * only by integer indices, plus a book and stored state attached later. Lookup methods resolve
 * those indices, and IsInvalid checks that the first exercise links up. The navigation methods
 * step from an exercise to a neighbouring text or exercise by list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Vallevia.Prisavio.Core.Models.Workbook
{
    public class WorkBook
    {
        /// <summary>
        /// Empty lists keep the lookups working when the JSON leaves out a section.
        /// </summary>
        public WorkBook()
        {
            Topics = new List<Topic>();
            Texts = new List<Text>();
            Exercises = new List<Exercise>();
        }

        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("topics")]
        public IList<Topic> Topics { get; set; }

        [JsonProperty("texts")]
        public IList<Text> Texts { get; set; }

        [JsonProperty("activities")]
        public IList<Exercise> Exercises { get; set; }

        [JsonIgnore]
        public Book BookInfo { get; set; }

        [JsonIgnore]
        public DbWorkBook DatabaseData { get; set; }

        public IList<Topic> GetTopics()
        {
            return Topics;
        }

        public IList<Text> GetTexts()
        {
            return Texts;
        }

        public IList<Exercise> GetExercises()
        {
            return Exercises;
        }

        /// <summary>
        /// Lookups return the first match by Index, or null when nothing matches.
        /// </summary>
        public Topic GetTopic(int index)
        {
            return Topics.FirstOrDefault(x => x.Index == index);
        }

        public Text GetText(int index)
        {
            return Texts.FirstOrDefault(x => x.Index == index);
        }

        public Exercise GetExercise(int index)
        {
            return Exercises.FirstOrDefault(x => x.Index == index);
        }

        /// <summary>
        /// Precondition: a text with textIndex must exist, since its TopicIndex is read directly.
        /// </summary>
        public Topic GetTopicForTextIndex(int textIndex)
        {
            return GetTopic(GetText(textIndex).TopicIndex);
        }

        public Text GetTextForExerciseIndex(int exerciseIndex)
        {
            return GetText(GetExercise(exerciseIndex).TextIndex);
        }

        public IList<Text> GetTextsForTopicIndex(int topicIndex)
        {
            return Texts.Where(x => x.TopicIndex == topicIndex).ToList();
        }

        public IList<Exercise> GetExercisesForTextIndex(int textIndex)
        {
            return Exercises.Where(x => x.TextIndex == textIndex).ToList();
        }

        public string GetExerciseNumber(int exerciseIndex)
        {
            // Splits the title on whitespace, because an empty separator array means whitespace,
            // and returns the last token. For example, Exercise 3a gives 3a, and a blank title
            // gives null.
            return GetExercise(exerciseIndex).Title.Split(new char[0], StringSplitOptions.RemoveEmptyEntries).LastOrDefault();
        }

        public bool IsInvalid()
        {
            // Invalid when any list is empty, or when the first exercise's text or that text's
            // topic cannot be found. Later exercises are not checked.
            if (!Topics.Any() || !Texts.Any() || !Exercises.Any()) {
                return true;
            }

            var firstExercise = Exercises.First();

            var text = GetTextForExerciseIndex(firstExercise.Index);

            if (text == null) {
                return true;
            }

            if (GetTopicForTextIndex(text.Index) == null)
            {
                return true;
            }

            return false;
        }

        public List<string> GetPath(Exercise exercise)
        {
            // Topic and text come straight from the exercise's own indices, and both must exist.
            // The result is the topic title, then the text title.
            var topic = GetTopic(exercise.TopicIndex);
            var text = GetText(exercise.TextIndex);

            return new List<string>
            {
                topic.Title,
                text.Title
            };
        }

        /// There are 3 cases:
        /// 1. You are in the middle of the texts and the call returns the next text
        /// 2. You are at the last exercise of the last text and the call returns null (no wrap;
        ///    the workbook view's NavigateToText stops at the ends too)
        /// 3. You are at the first exercise of the first text and the call returns null
        public Text GetNextOrPreviousText(int exerciseIndex)
        {
            // Trace for a text with exercises e1, e2 and e3: e3 gives the next entry in Texts, e1
            // the previous one, and e2 null. For a single-exercise text, the last-position branch
            // wins, so only the next text is returned.
            var texts = GetTexts();
            var exercise = GetExercise(exerciseIndex);
            var text = GetTextForExerciseIndex(exerciseIndex);
            var textIndex = texts.IndexOf(text);
            var exercisesOfText = GetExercisesForTextIndex(text.Index);
            var exerciseIndexInText = exercisesOfText.IndexOf(exercise);
            if(exerciseIndexInText == exercisesOfText.Count - 1) {
                return texts.ElementAtOrDefault(textIndex + 1);
            }
            else if(exerciseIndexInText == 0) {
                return texts.ElementAtOrDefault(textIndex - 1);
            }
            else {
                return null;
            }
        }

        /// There are 2 cases:
        ///  1. The call works similiar to the GetNextOrPrevious method. In this case it returns the next or the previous exercise
        ///  2. You are at the last/first exercise and there is a next/previous text, the call returns the last exercise of the previous/first exercise of the next text
        public Exercise GetNextOrPreviousExercise(int exerciseIndex)
        {
            var texts = GetTexts();
            var exercise = GetExercise(exerciseIndex);
            var text = GetTextForExerciseIndex(exerciseIndex);
            var textIndex = texts.IndexOf(text);
            var exercisesOfText = GetExercisesForTextIndex(text.Index);
            var exerciseIndexInText = exercisesOfText.IndexOf(exercise);
            var nextOrPreviousText = GetNextOrPreviousText(exerciseIndex);
            if(nextOrPreviousText == null)
            {
                return null;
            }
            else if(exerciseIndexInText == exercisesOfText.Count - 1) {
                // Moving forward lands on the first exercise of the next text, and moving back
                // lands on the last exercise of the previous one.
                return GetExercisesForTextIndex(nextOrPreviousText.Index).FirstOrDefault();
            }
            else if(exerciseIndexInText == 0) {
                return GetExercisesForTextIndex(nextOrPreviousText.Index).LastOrDefault();
            }
            else {
                return null;
            }
        }

        public bool AreEqualExercises(Exercise ex1, Exercise ex2)
        {
            // A null argument gives false, even for two nulls; otherwise all three indices must
            // match.
            if (ex1 == null || ex2 == null)
            {
                return false;
            }
            return ex1.Index == ex2.Index && ex1.TextIndex == ex2.TextIndex && ex1.TopicIndex == ex2.TopicIndex;
        }
    }
}
