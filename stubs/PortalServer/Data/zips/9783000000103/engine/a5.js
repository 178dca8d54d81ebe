// Exercise engine placeholder of the test portal: the calls the app makes (a5.mainBuilder.*, GetResults).
var a5 = { mainBuilder: { curTask: 0, intList: [], goTo: function (i) { this.curTask = i; show(); },
  goPrev: function () { if (this.curTask > 0) { this.curTask--; show(); } },
  goNext: function () { if (this.curTask < this.intList.length - 1) { this.curTask++; show(); } } } };
var A5 = {};
function show() { var t = a5.mainBuilder.intList; for (var i = 0; i < t.length; i++) { t[i].style.display = i === a5.mainBuilder.curTask ? 'block' : 'none'; } }
function GetResults() { return JSON.stringify({ message: 'Aufgabe ' + (a5.mainBuilder.curTask + 1) + ' bearbeitet', list: [] }); }
document.addEventListener('DOMContentLoaded', function () { a5.mainBuilder.intList = document.querySelectorAll('.task'); var m = /a5_start_task=(\d+)/.exec(location.search); a5.mainBuilder.goTo(m ? +m[1] : 0); });
