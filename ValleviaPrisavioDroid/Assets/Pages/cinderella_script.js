// Added by the app before </body> of a workbook exercise page (index.mobile.<hash>.v5.html).
// The app calls a5.mainBuilder.goTo(i) / .curTask / .intList.length / .goPrev() / .goNext()
// and GetResults(). The page's engine normally provides a5.mainBuilder; without one the
// activities are the page's ".task" elements, shown one at a time.
if (typeof a5 === 'undefined') window.a5 = {};
if (!a5.mainBuilder) {
    a5.mainBuilder = {
        curTask: 0,
        intList: document.querySelectorAll('.task'),
        goTo: function (i) {
            if (i < 0 || i >= this.intList.length) return;
            this.curTask = i;
            for (var k = 0; k < this.intList.length; k++)
                this.intList[k].style.display = k === i ? '' : 'none';
        },
        goPrev: function () { this.goTo(this.curTask - 1); },
        goNext: function () { this.goTo(this.curTask + 1); }
    };
    var start = /[?&]a5_start_task=(\d+)/.exec(location.search);
    a5.mainBuilder.goTo(start ? +start[1] : 0);
}

// The current activity's answers as JSON: {List, Message, HasError, Error} (ExerciseResult).
function GetResults() {
    var b = a5.mainBuilder, tasks = document.querySelectorAll('.task');
    if (!b || !b.intList || b.intList.length === 0)
        return JSON.stringify({ List: [], Message: '', HasError: true, Error: 'Auf dieser Seite gibt es keine Aufgabe zum Teilen.' });
    var scope = tasks[b.curTask] || document, list = [];
    var fields = scope.querySelectorAll('input, select, textarea');
    for (var i = 0; i < fields.length; i++) {
        var f = fields[i];
        if ((f.type === 'checkbox' || f.type === 'radio') && !f.checked) continue;
        if (f.type === 'button' || f.type === 'submit' || f.type === 'hidden') continue;
        if (f.value && f.value.trim()) list.push(f.value.trim());
    }
    var message = 'Aufgabe ' + (b.curTask + 1) + ' von ' + b.intList.length + ' bearbeitet.';
    return JSON.stringify({ List: list, Message: message, HasError: false, Error: null });
}
