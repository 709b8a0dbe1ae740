// Stand-in for the program's string decoder: its strings are encoded in a table that is not part of this source and stay hidden, so it decodes nothing and throws.
using System;

namespace A
{
    static class StringDecoder
    {
        public static String Decode(int id)
        {
            throw new NotSupportedException("String " + id + " is encoded and not part of this source.");
        }
    }
}
