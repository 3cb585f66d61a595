/* Stand-in for the GeneXus client script (gxgral.js): it shows the page once it has loaded and
   draws each visible grid from the data that the server sends in <Grid>ContainerData. */
var gx = {
   evt: { onkeyup: function () { }, onkeypress: function () { }, onfocus: function () { } },
   csv: { validForm: function () { return true; } }
};

function gxColor(value) {
   return "#" + ("00000" + value.toString(16)).slice(-6);
}

document.addEventListener("DOMContentLoaded", function () {
   var inputs = document.querySelectorAll("input[id$='ContainerData']");
   Array.prototype.forEach.call(inputs, function (input) {
      var grid = JSON.parse(input.value);
      var div = document.getElementById(grid.GridName + "ContainerDiv");
      if (!div || grid.Visible === "0") {
         return;
      }
      var table = document.createElement("table");
      table.id = grid.GridName.toUpperCase();
      table.className = grid.Class;
      var title = table.insertRow();
      if (grid.Titlebackcolor) {
         title.style.backgroundColor = gxColor(grid.Titlebackcolor);
      }
      grid.Columns.forEach(function (column) {
         var th = document.createElement("th");
         th.textContent = column.Title;
         title.appendChild(th);
      });
      grid.Rows.forEach(function (cells, index) {
         var row = table.insertRow();
         if (index % 2 === 1) {
            row.style.backgroundColor = gxColor(grid.Backcoloreven);
         }
         cells.forEach(function (cell) {
            var td = row.insertCell();
            td.id = "span_" + cell.Name;
            td.textContent = cell.Formatted;
         });
      });
      div.appendChild(table);
   });
   document.body.style.opacity = 1;
});
