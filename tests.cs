/*
 * Tests a two-slot FixedSizeList of strings, reading standard error to check the "List full"
 * message when adds and inserts overflow.
 */
#:package xunit.v3@3.2.2
#:project src/FixedSizeList.csproj
using Xunit;

public class FixedSizeListTests {
    readonly StringWriter error = new();
    readonly FixedSizeList<string> list = new(2);

    public FixedSizeListTests() {
        // xUnit builds a new instance for each test, so each test captures its own error text in
        // an empty writer.
        Console.SetError(error);
    }
    [Fact]
    public void AddFillsInOrderThenReportsListFull() {
        list.Add("a");
        list.Add("b");
        list.Add("c");
        Assert.Equal(new[] { "a", "b" }, list.Array);
        Assert.Equal("List full\n", error.ToString());
    }
    [Fact]
    public void AddUncheckedAppends() {
        list.AddUnchecked("a");
        list.AddUnchecked("b");
        Assert.Equal(new[] { "a", "b" }, list.Array);
    }
    [Fact]
    public void InsertShiftsItemsRightThenReportsListFull() {
        list.Insert(0, "b");
        list.Insert(0, "a");
        list.Insert(0, "c");
        Assert.Equal(new[] { "a", "b" }, list.Array);
        Assert.Equal("List full\n", error.ToString());
    }
    [Fact]
    public void IndexerWritesAndReadsSlot() {
        list[1] = "a";
        Assert.Equal("a", list[1]);
    }
    [Fact]
    public void ClearResetsCountAndEverySlot() {
        list.Add("a");
        // Slot 1 is written beyond a Count of 1, so Clear must null the slots past Count too.
        list[1] = "b";
        list.Clear();
        Assert.Equal(new string[2], list.Array);
        Assert.Equal(0, list.Count);
    }
}
