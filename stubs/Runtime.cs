// Console replacement for the runtime that the generated code in src/MyType.cs calls: values that
// hold a number or a text, arrays of them, and prompts and output on standard input and output.
// It holds only the members that MyType calls.
namespace numbers {
    internal class value {
        internal double number;
        internal string text;
        public value _deep_clone() {
            return (value)MemberwiseClone();
        }
    }
}

namespace raptor {
    internal class Value_Array {
        private System.Collections.Generic.List<numbers.value> values = new System.Collections.Generic.List<numbers.value>();
        // Writing past the end grows the array; the positions between hold 0.
        public void Set_Value(numbers.value index, numbers.value v) {
            while (values.Count <= (int)index.number) {
                values.Add(new numbers.value());
            }
            values[(int)index.number] = v;
        }
        public numbers.value Get_Value(numbers.value index) {
            return values[(int)index.number];
        }
    }

    internal class Runtime {
        public static void consoleWrite(string text) {
            System.Console.Write(text);
        }
        public static void consoleWriteln(string text) {
            System.Console.WriteLine(text);
        }
    }
}

internal class numbers_pkg {
    public static numbers.value make_value__2(double number) {
        numbers.value result = new numbers.value();
        result.number = number;
        return result;
    }
    public static numbers.value make_string_value(string text) {
        numbers.value result = new numbers.value();
        result.text = text;
        return result;
    }
    public static string msstring_image(numbers.value v) {
        if (v.text != null) {
            return v.text;
        }
        return v.number.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
    public static string string_of(numbers.value v) {
        return msstring_image(v);
    }
    // A text on either side joins the two images; two numbers add.
    public static numbers.value Oadd(numbers.value left, numbers.value right) {
        if (left.text != null || right.text != null) {
            return make_string_value(msstring_image(left) + msstring_image(right));
        }
        return make_value__2(left.number + right.number);
    }
    public static numbers.value Osubtract__2(numbers.value left, numbers.value right) {
        return make_value__2(left.number - right.number);
    }
    public static numbers.value Odivide(numbers.value left, numbers.value right) {
        return make_value__2(left.number / right.number);
    }
    public static numbers.value floor(numbers.value v) {
        return make_value__2(System.Math.Floor(v.number));
    }
    // Two numbers compare as numbers, anything else as texts.
    private static int compare(numbers.value left, numbers.value right) {
        if (left.text == null && right.text == null) {
            return left.number.CompareTo(right.number);
        }
        return string.CompareOrdinal(msstring_image(left), msstring_image(right));
    }
    public static bool Ogt(numbers.value left, numbers.value right) {
        return compare(left, right) > 0;
    }
    public static bool Olt(numbers.value left, numbers.value right) {
        return compare(left, right) < 0;
    }
    public static bool Oeq(numbers.value left, numbers.value right) {
        return compare(left, right) == 0;
    }
}

internal class ada_runtime_pkg {
    // Writes the prompt and reads one line: a number where the line reads as one, else the text.
    public static numbers.value prompt_dialog(string prompt, bool array_value) {
        System.Console.Write(prompt);
        string line = System.Console.ReadLine();
        double number;
        if (double.TryParse(line, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out number)) {
            return numbers_pkg.make_value__2(number);
        }
        return numbers_pkg.make_string_value(line);
    }
}

internal class ada_interpreter_pkg {
    public static void adainit() {
    }
}
