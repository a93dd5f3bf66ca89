/// <summary>
/// Builds a small table of seven students as three parallel one-based arrays of names, ages and
/// marks, all on the shared static fields. It prints the marks in entry order, then a row of
/// asterisks as a divider. Next it sorts the rows by mark from highest to lowest with an exchange
/// sort that moves name, age and mark together. Finally it prints each student's name, age and mark
/// in that sorted order. All state lives in static fields, so `_Main` runs once, from its begin
/// call to its end call.
/// </summary>
internal sealed class _SmallBasicProgram
{
	/// <summary>
	/// Names keyed 1 to 7. The item count of this array sets the bound of every loop, so `age` and
	/// `mark` need an entry at each index this array has.
	/// </summary>
	private static Microsoft.SmallBasic.Library.Primitive name;

	private static Microsoft.SmallBasic.Library.Primitive age;

	private static Microsoft.SmallBasic.Library.Primitive mark;

	/// <summary>
	/// Shared loop index, reset to 1 before each of the three outer loops.
	/// </summary>
	private static Microsoft.SmallBasic.Library.Primitive i;

	/// <summary>
	/// Inner sort index, always starting one past `i`.
	/// </summary>
	private static Microsoft.SmallBasic.Library.Primitive j;

	/// <summary>
	/// Holds the mark from index `i` while it is overwritten during a swap; `temp1` and `temp2` do
	/// the same for the name and the age.
	/// </summary>
	private static Microsoft.SmallBasic.Library.Primitive temp;

	private static Microsoft.SmallBasic.Library.Primitive temp1;

	private static Microsoft.SmallBasic.Library.Primitive temp2;

	internal static void _Main()
	{
		// Paired with `EndProgram` at the end of the method, so it comes before any other library
		// call.
		Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
		Microsoft.SmallBasic.Library.TextWindow.BackgroundColor = (Microsoft.SmallBasic.Library.Primitive)"Darkcyan";
		Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"White";
		// `SetArrayValue` returns the updated array, so each result is assigned back to the field.
		// Entries at the same index in `name`, `age` and `mark` describe the same student.
		name = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"Student One", name, (Microsoft.SmallBasic.Library.Primitive)1.0);
		name = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"Student Two", name, (Microsoft.SmallBasic.Library.Primitive)2.0);
		name = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"Student Three", name, (Microsoft.SmallBasic.Library.Primitive)3.0);
		name = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"Student Four", name, (Microsoft.SmallBasic.Library.Primitive)4.0);
		name = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"Student Five", name, (Microsoft.SmallBasic.Library.Primitive)5.0);
		name = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"Student Six", name, (Microsoft.SmallBasic.Library.Primitive)6.0);
		name = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"Student Seven", name, (Microsoft.SmallBasic.Library.Primitive)7.0);
		age = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)30.0, age, (Microsoft.SmallBasic.Library.Primitive)1.0);
		age = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)23.0, age, (Microsoft.SmallBasic.Library.Primitive)2.0);
		age = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)32.0, age, (Microsoft.SmallBasic.Library.Primitive)3.0);
		age = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)35.0, age, (Microsoft.SmallBasic.Library.Primitive)4.0);
		age = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)36.0, age, (Microsoft.SmallBasic.Library.Primitive)5.0);
		age = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)21.0, age, (Microsoft.SmallBasic.Library.Primitive)6.0);
		age = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)19.0, age, (Microsoft.SmallBasic.Library.Primitive)7.0);
		mark = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)78.0, mark, (Microsoft.SmallBasic.Library.Primitive)1.0);
		mark = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)69.0, mark, (Microsoft.SmallBasic.Library.Primitive)2.0);
		mark = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)70.0, mark, (Microsoft.SmallBasic.Library.Primitive)3.0);
		mark = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)89.0, mark, (Microsoft.SmallBasic.Library.Primitive)4.0);
		mark = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)58.0, mark, (Microsoft.SmallBasic.Library.Primitive)5.0);
		mark = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)65.0, mark, (Microsoft.SmallBasic.Library.Primitive)6.0);
		mark = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)90.0, mark, (Microsoft.SmallBasic.Library.Primitive)7.0);
		// The first listing shows only marks, in entry order: 78, 69, 70, 89, 58, 65, 90.
		i = (Microsoft.SmallBasic.Library.Primitive)1.0;
		while (true)
		{
			if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((Microsoft.SmallBasic.Library.Primitive)(i <= Microsoft.SmallBasic.Library.Array.GetItemCount(name))))
			{
				break;
			}
			Microsoft.SmallBasic.Library.TextWindow.WriteLine(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(mark, i));
			i = (Microsoft.SmallBasic.Library.Primitive)(i + (Microsoft.SmallBasic.Library.Primitive)1.0);
		}
		Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"**************************************************************");
		i = (Microsoft.SmallBasic.Library.Primitive)1.0;
		while (true)
		{
			if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((Microsoft.SmallBasic.Library.Primitive)(i <= Microsoft.SmallBasic.Library.Array.GetItemCount(name))))
			{
				break;
			}
			// Starting `j` after `i` compares each pair once. After the inner loop for a given `i`
			// finishes, slot `i` holds the largest mark among slots `i` onward.
			j = (Microsoft.SmallBasic.Library.Primitive)(i + (Microsoft.SmallBasic.Library.Primitive)1.0);
			while (true)
			{
				if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((Microsoft.SmallBasic.Library.Primitive)(j <= Microsoft.SmallBasic.Library.Array.GetItemCount(name))))
				{
					break;
				}
				// The strict `<` sorts in descending order and leaves equal marks where they are.
				// For `i` = 1, mark 89 at `j` = 4 replaces 78, then 90 at `j` = 7 replaces 89, so
				// slot 1 ends with Student Seven, 19, 90.
				if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(mark, i) < Microsoft.SmallBasic.Library.Primitive.GetArrayValue(mark, j)))
				{
					// The mark at `i` is saved before slot `i` is overwritten; without `temp`,
					// both slots would end up with the mark from `j`.
					temp = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(mark, i);
					mark = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(mark, j), mark, i);
					mark = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(temp, mark, j);
					// Names and ages are swapped with the same indices as the marks, which keeps
					// each row together. Leaving these lines out would attach the sorted marks to
					// the wrong students.
					temp1 = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(name, i);
					name = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(name, j), name, i);
					name = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(temp1, name, j);
					temp2 = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(age, i);
					age = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(age, j), age, i);
					age = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(temp2, age, j);
				}
				j = (Microsoft.SmallBasic.Library.Primitive)(j + (Microsoft.SmallBasic.Library.Primitive)1.0);
			}
			i = (Microsoft.SmallBasic.Library.Primitive)(i + (Microsoft.SmallBasic.Library.Primitive)1.0);
		}
		// The final listing runs highest mark first: 90, 89, 78, 70, 69, 65, 58.
		i = (Microsoft.SmallBasic.Library.Primitive)1.0;
		while (true)
		{
			if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((Microsoft.SmallBasic.Library.Primitive)(i <= Microsoft.SmallBasic.Library.Array.GetItemCount(name))))
			{
				break;
			}
			// `+` joins the parts as text here, because the name and the literals are not numbers.
			Microsoft.SmallBasic.Library.TextWindow.WriteLine(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(name, i) + (Microsoft.SmallBasic.Library.Primitive)" " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(age, i) + (Microsoft.SmallBasic.Library.Primitive)" years old");
			Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Mark : " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(mark, i));
			// The empty line separates one student's entry from the next.
			Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"");
			i = (Microsoft.SmallBasic.Library.Primitive)(i + (Microsoft.SmallBasic.Library.Primitive)1.0);
		}
		// Keeps the text window open for a key press when it is shown, so the output can be read
		// before the program ends.
		Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
		Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
	}
}
