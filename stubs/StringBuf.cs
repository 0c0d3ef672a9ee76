// Stands in for the Haxe runtime: the top-level StringBuf over a StringBuilder.
public class StringBuf
{
	public global::System.Text.StringBuilder b = new global::System.Text.StringBuilder();

	public StringBuf()
	{
	}

	public void addChar(int c)
	{
		if (c >= 0x10000)
		{
			this.b.Append(char.ConvertFromUtf32(c));
		}
		else
		{
			this.b.Append((char)c);
		}
	}
}
