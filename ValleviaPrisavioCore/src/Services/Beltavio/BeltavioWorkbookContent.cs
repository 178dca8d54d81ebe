/*
 * Static factories that build workbook tracking content whose only set field is a path under
 * prisavio/workbooks/<isbn>. Unlike the PDF and multibook factories, none of these sets
 * NotifyImmediately, so it keeps the base class default. Book-level screens such as onboarding,
 * index, search and task list append fixed German segments. Exercise events first locate the
 * exercise by topic, text and exercise index, then append an action segment, plus a note id for
 * note events; all values are interpolated unescaped.
 */
using System;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Models.Workbook;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Beltavio.Core;
using Newtonsoft.Json;

namespace Vallevia.Prisavio.Core.Services.Beltavio
{
    /// <summary>
    /// Factories here return this derived type, whereas the PDF and multibook factories return
    /// BeltavioPrisavioContent.
    /// </summary>
    public class BeltavioWorkbookContent : BeltavioPrisavioContent
    {
        /// <summary>
        /// The page number becomes a path segment, for example onboarding page 2 is
        /// prisavio/workbooks/&lt;isbn&gt;/onboarding/2.
        /// </summary>
        public static BeltavioWorkbookContent ShowOnboardingPage(string isbn, int page)
        {
            var content = new BeltavioWorkbookContent {_content = $"prisavio/workbooks/{isbn}/onboarding/{page}"};

            return content;
        }

        /// <summary>
        /// Shares the onboarding segment with the numbered pages, using nichtmehranzeigen in place
        /// of a page number.
        /// </summary>
        public static BeltavioWorkbookContent HideOnboardingPermanently(string isbn)
        {
            var content = new BeltavioWorkbookContent
            {
                _content = $"prisavio/workbooks/{isbn}/onboarding/nichtmehranzeigen"
            };

            return content;
        }

        public static BeltavioWorkbookContent ShowIndex(string isbn)
        {
            var content = new BeltavioWorkbookContent {_content = $"prisavio/workbooks/{isbn}/inhaltsverzeichnis"};

            return content;
        }

        public static BeltavioWorkbookContent ShowSearch(string isbn)
        {
            var content = new BeltavioWorkbookContent {_content = $"prisavio/workbooks/{isbn}/suche"};

            return content;
        }

        /// <summary>
        /// Extends the search path, so history deletion sits below
        /// prisavio/workbooks/&lt;isbn&gt;/suche.
        /// </summary>
        public static BeltavioWorkbookContent DeleteSearchHistory(string isbn)
        {
            var content = new BeltavioWorkbookContent {_content = $"prisavio/workbooks/{isbn}/suche/verlauf_löschen"};

            return content;
        }

        /// <summary>
        /// The term becomes raw path text: ISBN 123 and term a/b give
        /// prisavio/workbooks/123/suche/a/b, and a null term leaves prisavio/workbooks/123/suche/
        /// with a trailing slash.
        /// </summary>
        public static BeltavioWorkbookContent SearchTerm(string isbn, string searchTerm)
        {
            var content = new BeltavioWorkbookContent { _content = $"prisavio/workbooks/{isbn}/suche/{searchTerm}" };

            return content;
        }

        public static BeltavioWorkbookContent ShowTaskList(string isbn)
        {
            var content = new BeltavioWorkbookContent {_content = $"prisavio/workbooks/{isbn}/aufgabenliste"};

            return content;
        }

        /// <summary>
        /// Builds the add-task dialog path aufgabenliste/aufgabe_hinzufügen, which
        /// TaskListIndexAddTask extends with a further hinzufügen segment.
        /// </summary>
        public static BeltavioWorkbookContent ShowTaskListIndex(string isbn)
        {
            var content = new BeltavioWorkbookContent {_content = $"prisavio/workbooks/{isbn}/aufgabenliste/aufgabe_hinzufügen"};

            return content;
        }

        public static BeltavioWorkbookContent TaskListIndexAddTask(string isbn)
        {
            var content = new BeltavioWorkbookContent { _content = $"prisavio/workbooks/{isbn}/aufgabenliste/aufgabe_hinzufügen/hinzufügen" };

            return content;
        }
        
        /// <summary>
        /// Edit view of a task; TaskListEditDelete appends löschen to this path.
        /// </summary>
        public static BeltavioWorkbookContent TaskListEdit(string isbn)
        {
            var content = new BeltavioWorkbookContent { _content = $"prisavio/workbooks/{isbn}/aufgabenliste/bearbeiten" };

            return content;
        }

        public static BeltavioWorkbookContent TaskListEditDelete(string isbn)
        {
            var content = new BeltavioWorkbookContent { _content = $"prisavio/workbooks/{isbn}/aufgabenliste/bearbeiten/löschen" };

            return content;
        }

        //[Beltavio Doku]:aufgabenliste.bearbeiten.loeschen – Ruft der Anwender eine Aufgabe auf, dort den Button Aufgabe löschen drückt und den Löschbefehl im Dialog bestätigt, gilt das als Seitenaufruf
        //
        //[Beltavio Doku]-aufgabenliste.bearbeiten – Ruft der Anwender die Bearbeitungsansicht einer Aufgabe auf, gilt dies als Seitenaufruf
        //  
        //[Beltavio Doku]-aufgabenliste.aufgabe_hinzufuegen – Ruft der Anwender den Dialog Aufgabe hinzufügen auf, gilt das als Seitenaufruf
        //
        //[Beltavio Doku]-aufgabenliste.aufgabe_hinzufueguen.hinzufuegen – Ruft der Anwender im Dialog zum Hinzufügen einer Aufgabe auf den Button Hinzufügen auf, gilt dies als Seitenaufruf

        //prisavio/workbooks/<isbn>/<topic>/<text>/<eyecatcher/exercise>

        public static BeltavioWorkbookContent ExerciseShown(string isbn, Exercise exercise)
        {
            // The topic, text and exercise indexes locate the exercise; for example topic 1, text
            // 2, exercise 3 gives prisavio/workbooks/<isbn>/1/2/3.
            var compilePagePath = $"prisavio/workbooks/{isbn}/{exercise.TopicIndex}/{exercise.TextIndex}/{exercise.Index}";
            // The exercise is dereferenced for its indexes, so a null exercise throws
            // NullReferenceException; every exercise factory below builds this same prefix before
            // its action segments.
            var content = new BeltavioWorkbookContent {_content = compilePagePath};

            return content;
        }

        /// <summary>
        /// The note id follows the action: topic 1, text 2, exercise 3 and note 7 give
        /// prisavio/workbooks/&lt;isbn&gt;/1/2/3/notiz/hinzufügen/7.
        /// </summary>
        public static BeltavioWorkbookContent ExerciseNoteAdded(string isbn, Exercise exercise, int nodeId)
        {
            var compilePagePath =
                $"prisavio/workbooks/{isbn}/{exercise.TopicIndex}/{exercise.TextIndex}/{exercise.Index}/notiz/hinzufügen/{nodeId}";
            var content = new BeltavioWorkbookContent { _content = compilePagePath };

            return content;
        }

        public static BeltavioWorkbookContent ExerciseNoteEdited(string isbn, Exercise exercise, int nodeId)
        {
            var compilePagePath =
                $"prisavio/workbooks/{isbn}/{exercise.TopicIndex}/{exercise.TextIndex}/{exercise.Index}/notiz/bearbeiten/{nodeId}";
            var content = new BeltavioWorkbookContent { _content = compilePagePath };

            return content;
        }

        public static BeltavioWorkbookContent ExerciseNoteDeleted(string isbn, Exercise exercise, int nodeId)
        {
            var compilePagePath =
                $"prisavio/workbooks/{isbn}/{exercise.TopicIndex}/{exercise.TextIndex}/{exercise.Index}/notiz/löschen/{nodeId}";
            var content = new BeltavioWorkbookContent { _content = compilePagePath };

            return content;
        }

        /// <summary>
        /// Homework events append hausaufgabe plus hinzufügen or entfernen to the exercise path,
        /// with no note id.
        /// </summary>
        public static BeltavioWorkbookContent HomeworkAdded(string isbn, Exercise exercise)
        {
            var compilePagePath =
                $"prisavio/workbooks/{isbn}/{exercise.TopicIndex}/{exercise.TextIndex}/{exercise.Index}/hausaufgabe/hinzufügen";
            var content = new BeltavioWorkbookContent { _content = compilePagePath };

            return content;
        }

        public static BeltavioWorkbookContent HomeworkRemoved(string isbn, Exercise exercise)
        {
            var compilePagePath =
                $"prisavio/workbooks/{isbn}/{exercise.TopicIndex}/{exercise.TextIndex}/{exercise.Index}/hausaufgabe/entfernen";
            var content = new BeltavioWorkbookContent { _content = compilePagePath };

            return content;
        }

        /// <summary>
        /// The share outcome is encoded as teilen/erfolgreich here and teilen/fehlgeschlagen in
        /// ShareFailed.
        /// </summary>
        public static BeltavioWorkbookContent ShareSuccessful(string isbn, Exercise exercise)
        {
            var compilePagePath =
                $"prisavio/workbooks/{isbn}/{exercise.TopicIndex}/{exercise.TextIndex}/{exercise.Index}/teilen/erfolgreich";
            var content = new BeltavioWorkbookContent { _content = compilePagePath };

            return content;
        }

        public static BeltavioWorkbookContent ShareFailed(string isbn, Exercise exercise)
        {
            var compilePagePath =
                $"prisavio/workbooks/{isbn}/{exercise.TopicIndex}/{exercise.TextIndex}/{exercise.Index}/teilen/fehlgeschlagen";
            var content = new BeltavioWorkbookContent { _content = compilePagePath };

            return content;
        }
    }
}
