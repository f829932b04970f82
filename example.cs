/*
 * Stores the command-line arguments in a two-slot list, then prints each stored item.
 */
#:project src/FixedSizeList.csproj
var list = new FixedSizeList<string>(2);
foreach (var word in args) {
    list.Add(word);
}
for (var i = 0; i < list.Count; i++) {
    Console.WriteLine(list[i]);
}
