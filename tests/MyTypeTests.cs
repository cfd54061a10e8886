/*
 * Runs MyType.Main end to end, feeding answers through standard input and checking the printed
 * text. The answers are a count, then that many values, then one value to search for.
 */
using Xunit;

public class MyTypeTests {
    // Runs the program with the answers on standard input and returns what it printed.
    private static string run(string answers) {
        System.IO.TextReader input = System.Console.In;
        System.IO.TextWriter output = System.Console.Out;
        System.IO.StringWriter printed = new System.IO.StringWriter();
        try {
            System.Console.SetIn(new System.IO.StringReader(answers));
            System.Console.SetOut(printed);
            MyType.Main();
        } finally {
            // Restoring both streams in finally keeps a failing run from leaving later tests
            // reading and writing through these replacements.
            System.Console.SetIn(input);
            System.Console.SetOut(output);
        }
        return printed.ToString();
    }

    [Fact]
    public void EnteredValuesAreEchoedThenPrintedInAscendingOrder() {
        string printed = run("4\n10\n-4\n2.5\n7\n3\n");
        Assert.Contains("# 1 [ 10 ]  Escribe el valor # 2 [ -4 ]  Escribe el valor # 3 [ 2.5 ]  Escribe el valor # 4 [ 7 ] ", printed);
        Assert.Contains("\n [ -4 ]  [ 2.5 ]  [ 7 ]  [ 10 ] ", printed);
    }

    [Fact]
    public void ValueThatIsThereIsFoundAtItsSortedPosition() {
        // Sorted, the values 9, 2, 5, 7 become 2, 5, 7, 9, so 5 sits at position 2, counting from
        // 1.
        Assert.Contains(" Elemento encontrado en la posición # 2", run("4\n9\n2\n5\n7\n5\n"));
    }

    // No positions at all, a value below the smallest and one above the largest.
    [Theory]
    [InlineData("0\n3\n")]
    [InlineData("4\n9\n2\n5\n7\n0\n")]
    [InlineData("4\n9\n2\n5\n7\n10\n")]
    public void ValueThatIsNotThereIsNotFound(string answers) {
        Assert.EndsWith(" Elemento no encontrado " + System.Environment.NewLine, run(answers));
    }
}
