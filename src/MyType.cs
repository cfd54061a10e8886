/// <summary>
/// Reads a count and that many values from prompt dialogs into a 1-based array, echoing each one.
/// It bubble-sorts the array in place and prints it, then prompts for a target and binary-searches
/// the sorted array. It reports the matching position, or a not-found message. A single set of
/// counters (left, right, passes) is reused by every phase, so each phase resets them before it
/// starts.
/// </summary>
internal class MyType {
    internal static System.Random random_generator;
    public static void Main() {
        random_generator = new System.Random();
        ada_interpreter_pkg.adainit();
        numbers.value left = new numbers.value();
        numbers.value right = new numbers.value();
        numbers.value count = new numbers.value();
        numbers.value temp = new numbers.value();
        numbers.value passes = new numbers.value();
        string prompt;
        raptor.Value_Array values = new raptor.Value_Array();
        numbers.value middle = new numbers.value();
        numbers.value found = new numbers.value();
        numbers.value target = new numbers.value();
        left = numbers_pkg.make_value__2(1d)._deep_clone();
        right = numbers_pkg.make_value__2(2d)._deep_clone();
        count = numbers_pkg.make_value__2(0d)._deep_clone();
        temp = numbers_pkg.make_value__2(0d)._deep_clone();
        passes = numbers_pkg.make_value__2(0d)._deep_clone();
        prompt = numbers_pkg.string_of(numbers_pkg.make_string_value(" ¿Cuántas posiciones deseas? "));
        count = ada_runtime_pkg.prompt_dialog(prompt, false)._deep_clone();
        // Position count is written first, and the input loop below then overwrites it with the
        // user's value; with a count of 0 the input loop never runs.
        values.Set_Value(count, numbers_pkg.make_value__2(0d));
        while (true) {
            if (numbers_pkg.Ogt(left, count)) {
                break;
            }
            prompt = numbers_pkg.string_of(numbers_pkg.Oadd(numbers_pkg.make_string_value(" Escribe el valor # "), left));
            values.Set_Value(left, ada_runtime_pkg.prompt_dialog(prompt, true));
            raptor.Runtime.consoleWrite(numbers_pkg.msstring_image(numbers_pkg.Oadd(numbers_pkg.Oadd(numbers_pkg.make_string_value(" [ "), values.Get_Value(left)), numbers_pkg.make_string_value(" ] "))));
            left = numbers_pkg.Oadd(left, numbers_pkg.make_value__2(1d))._deep_clone();
        }
        // The input loop leaves left at count + 1, so it is reset to the first position before
        // sorting.
        left = numbers_pkg.make_value__2(1d)._deep_clone();
        // Each pass swaps out-of-order neighbours across the whole array; for [3,1,2], pass one
        // swaps 3 with 1 and then 3 with 2, giving [1,2,3].
        while (true) {
            if (numbers_pkg.Oeq(passes, count)) {
                break;
            }
            while (true) {
                // Stopping when right exceeds count keeps the last compared pair at (count - 1,
                // count).
                if (numbers_pkg.Ogt(right, count)) {
                    break;
                }
                if (numbers_pkg.Ogt(values.Get_Value(left), values.Get_Value(right))) {
                    // The left value is held in temp because the next line overwrites that
                    // position.
                    temp = values.Get_Value(left)._deep_clone();
                    values.Set_Value(left, values.Get_Value(right));
                    values.Set_Value(right, temp);
                }
                left = numbers_pkg.Oadd(left, numbers_pkg.make_value__2(1d))._deep_clone();
                right = numbers_pkg.Oadd(right, numbers_pkg.make_value__2(1d))._deep_clone();
            }
            // The next pass starts again from the first adjacent pair, (1, 2).
            left = numbers_pkg.make_value__2(1d)._deep_clone();
            right = numbers_pkg.make_value__2(2d)._deep_clone();
            passes = numbers_pkg.Oadd(passes, numbers_pkg.make_value__2(1d))._deep_clone();
        }
        left = numbers_pkg.make_value__2(1d)._deep_clone();
        // Writes an empty line so the sorted values start on a fresh line below the echoed inputs.
        raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("")));
        while (true) {
            if (numbers_pkg.Ogt(left, count)) {
                break;
            }
            raptor.Runtime.consoleWrite(numbers_pkg.msstring_image(numbers_pkg.Oadd(numbers_pkg.Oadd(numbers_pkg.make_string_value(" [ "), values.Get_Value(left)), numbers_pkg.make_string_value(" ] "))));
            left = numbers_pkg.Oadd(left, numbers_pkg.make_value__2(1d))._deep_clone();
        }
        middle = numbers_pkg.make_value__2(0d)._deep_clone();
        left = numbers_pkg.make_value__2(1d)._deep_clone();
        // The search range starts as the whole array, positions 1 through count.
        right = count._deep_clone();
        found = numbers_pkg.make_value__2(0d)._deep_clone();
        target = numbers_pkg.make_value__2(0d)._deep_clone();
        passes = numbers_pkg.make_value__2(0d)._deep_clone();
        prompt = numbers_pkg.string_of(numbers_pkg.make_string_value(" ¿Que valor deseas buscar? "));
        target = ada_runtime_pkg.prompt_dialog(prompt, false)._deep_clone();
        // The search stops on a hit, after count probes, or once left passes right after a miss.
        // Each probe halves the range, so count probes always cover a sorted array.
        while (true) {
            if (numbers_pkg.Oeq(found, numbers_pkg.make_value__2(1d)) || numbers_pkg.Oeq(passes, count) || numbers_pkg.Ogt(left, right)) {
                break;
            }
            // Floor keeps middle a whole position: left 1 and right 4 give 2.5, which is floored
            // to 2.
            middle = numbers_pkg.floor(numbers_pkg.Odivide(numbers_pkg.Oadd(left, right), numbers_pkg.make_value__2(2d)))._deep_clone();
            if (numbers_pkg.Oeq(target, values.Get_Value(middle))) {
                raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("")));
                raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.Oadd(numbers_pkg.make_string_value(" Elemento encontrado en la posición # "), middle)));
                found = numbers_pkg.make_value__2(1d)._deep_clone();
            } else if (numbers_pkg.Ogt(target, values.Get_Value(middle))) {
                // Target is larger, so only positions above middle can hold it; for [1,2,3] with
                // target 3, middle 2 moves left to 3.
                left = numbers_pkg.Oadd(middle, numbers_pkg.make_value__2(1d))._deep_clone();
            } else if (numbers_pkg.Olt(target, values.Get_Value(middle))) {
                // Target is smaller, so the range shrinks to the positions below middle.
                right = numbers_pkg.Osubtract__2(middle, numbers_pkg.make_value__2(1d))._deep_clone();
            }
            passes = numbers_pkg.Oadd(passes, numbers_pkg.make_value__2(1d))._deep_clone();
        }
        // Found is still 0 only if the loop ended without any probe matching the target.
        if (numbers_pkg.Oeq(found, numbers_pkg.make_value__2(0d))) {
            raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("")));
            raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value(" Elemento no encontrado ")));
        }
    }
    public MyType() {
    }
}
