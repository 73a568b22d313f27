using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

internal static class ResourceStrings
{
    private static byte[] publicKeyToken;

    private static int state;

    private static ResourceReader reader;

    private static int callerSeed;

    private static int streamKey;

    private static StringCache cache;

    private static short keyLength;

    private static byte[] sharedKey;

    private static CallerFlags callerFlags;

    [Flags]
    private enum CallerFlags
    {
        None = 0,
        NoCaller = 1,
        ForeignAssembly = 2,
        RuntimeCaller = 4,
        OwnAssembly = 16
    }

    /// <summary>
    /// NoInlining keeps this constructor as its own stack frame, so StackTrace(1) skips exactly
    /// this frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static ResourceStrings()
    {
        int seed = -635646416;
        int mix = seed ^ 90819813;
        ResourceStrings.cache = new StringCache(seed + 1181630827 + mix);
        int depth = 1;
        StackTrace stackTrace = new StackTrace(depth, false);
        depth--;
        // After skipping this frame, frame 0 is whatever triggered the type initializer. The flags
        // and the hash record whether that was the runtime, nothing, another assembly or this
        // assembly.
        StackFrame frame = stackTrace.GetFrame(depth);
        int hash = -~~-~-~-~(seed ^ 900906467 ^ mix) ^ -~~-(-~~-(-~~(-403870345 - seed + mix)));
        MethodBase methodBase = (frame == null) ? null : frame.GetMethod();
        if (frame != null)
        {
            hash ^= -~-~~-~-(-~~(-399520539 ^ seed ^ mix));
        }
        Type type = (methodBase == null) ? null : methodBase.DeclaringType;
        if (type == typeof(RuntimeMethodHandle))
        {
            ResourceStrings.callerFlags = CallerFlags.RuntimeCaller | ResourceStrings.callerFlags;
            hash ^= seed + 1181626914 + mix + depth;
        }
        else if (type == null)
        {
            hash ^= -~-~~-(-~~(-89703474 - seed ^ mix));
            ResourceStrings.callerFlags |= CallerFlags.NoCaller;
        }
        else if (type.Assembly != typeof(ResourceStrings).Assembly)
        {
            ResourceStrings.callerFlags |= CallerFlags.ForeignAssembly;
            hash ^= seed + 1905828324 + mix;
        }
        else
        {
            hash ^= ~-(-~~-~-~(-89690372 - seed ^ mix)) - depth;
            ResourceStrings.callerFlags |= CallerFlags.OwnAssembly;
        }
        // The hash feeds callerSeed, which changes the key used to locate every entry.
        ResourceStrings.callerSeed += hash;
    }

    private static void Decompress(byte[] source, int offset, byte[] output)
    {
        int written = 0;
        int flags = 0;
        int mask = 128;
        int length = output.Length;
        while (written < length)
        {
            // The mask starts at 128, so the first shift makes it 256 and a flag byte is read
            // before the first item. After that, one flag byte governs the next eight items, one
            // bit each, starting with the lowest bit.
            mask = mask << 1;
            if (mask == 256)
            {
                mask = 1;
                flags = (int)source[offset++];
            }
            if ((flags & mask) != 0)
            {
                // A back-reference takes two bytes. The top six bits of the first byte plus 3 give
                // the copy length, from 3 to 66. The low two bits of the first byte and all of the
                // second give the distance, from 0 to 1023.
                int count = (int)(source[offset] >> 2) + 3;
                int distance = (int)(source[offset] << 8 | source[offset + 1] & 255) & 1023;
                offset += 2;
                int from = written - distance;
                // A distance that reaches before the start of the output ends decoding, and any
                // bytes not yet written stay zero.
                if (from < 0)
                {
                    break;
                }
                // The copy goes one byte at a time, so a distance shorter than the count repeats
                // recent output. For example, distance 1 with count 4 writes the previous byte
                // four more times.
                while ((count = count - 1) >= 0 && written < length)
                {
                    output[written++] = output[from++];
                }
            }
            else
            {
                output[written++] = source[offset++];
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetString(int id)
    {
        int baseKey = -283424042;
        int offsetKey = baseKey + -1519664388;
        StringCache lockObject = ResourceStrings.cache;
        // A single lock on the cache serializes lookups, stores and the shared reader's
        // seek-and-read sequence. Without it, two threads could move the stream position between
        // each other's reads.
        lock (lockObject)
        {
            int header;
            byte[] key;
            while (true)
            {
                string cached = ResourceStrings.cache.Find(id);
                if (cached != null)
                {
                    return cached;
                }
                int entryKey;
                if (ResourceStrings.reader == null)
                {
                    Assembly executingAssembly = Assembly.GetExecutingAssembly();
                    ResourceStrings.state |= (-2071277978 ^ baseKey) + offsetKey;
                    StringBuilder nameBuilder = new StringBuilder();
                    int chars = -1548978005 - baseKey - offsetKey;
                    nameBuilder.Append((char)(chars >> 16)).Append((char)chars);
                    chars = -982785279 + baseKey ^ offsetKey;
                    nameBuilder.Append((char)chars).Append((char)(chars >> 16));
                    chars = (1536255758 ^ baseKey) - offsetKey;
                    nameBuilder.Append((char)(chars >> 16)).Append((char)chars);
                    chars = baseKey + -1671313575 + offsetKey;
                    nameBuilder.Append((char)chars).Append((char)(chars >> 16));
                    chars = -1548912465 - baseKey - offsetKey;
                    nameBuilder.Append((char)chars).Append((char)(chars >> 16));
                    chars = baseKey + -1519656190 ^ offsetKey;
                    nameBuilder.Append((char)chars);
                    // The resource name is assembled from the constants above, one or two chars at
                    // a time.
                    Stream resourceStream = executingAssembly.GetManifestResourceStream(nameBuilder.ToString());
                    int depth = 1;
                    StackTrace stackTrace = new StackTrace(depth, false);
                    ResourceStrings.state ^= -2086506002 - baseKey - offsetKey | depth;
                    depth--;
                    StackFrame frame = stackTrace.GetFrame(depth);
                    MethodBase methodBase = (frame == null) ? null : frame.GetMethod();
                    ResourceStrings.state ^= depth + (2073839492 ^ baseKey ^ offsetKey);
                    Type type = (methodBase == null) ? null : methodBase.DeclaringType;
                    if (frame == null)
                    {
                        ResourceStrings.state ^= baseKey + 2086731787 + offsetKey;
                    }
                    bool flag = type == typeof(RuntimeMethodHandle);
                    ResourceStrings.state ^= (2073838756 ^ baseKey) - offsetKey;
                    if (!flag)
                    {
                        flag = (type == null);
                        if (flag)
                        {
                            ResourceStrings.state ^= -2086690793 - baseKey ^ offsetKey;
                        }
                    }
                    if (flag == (stackTrace != null))
                    {
                        ResourceStrings.state = 32 ^ ResourceStrings.state;
                    }
                    ResourceStrings.state ^= (-2073935550 ^ baseKey) + offsetKey | 1 + depth;
                    ResourceStrings.reader = new ResourceReader(resourceStream);
                    short sharedLength = (short)(ResourceStrings.reader.ReadInt16() ^ (short)(-~~-~-~-~-~(-2086488232 - baseKey - offsetKey)));
                    if (sharedLength == 0)
                    {
                        ResourceStrings.keyLength = (short)(ResourceStrings.reader.ReadInt16() ^ (short)(-~-~~-(-~~(-2073831214 ^ baseKey | offsetKey))));
                    }
                    else
                    {
                        ResourceStrings.sharedKey = ResourceStrings.reader.ReadBytes((int)sharedLength);
                    }
                    AssemblyName assemblyName;
                    // If GetName throws, the name is parsed from FullName instead.
                    try
                    {
                        assemblyName = executingAssembly.GetName();
                    }
                    catch
                    {
                        assemblyName = new AssemblyName(executingAssembly.FullName);
                    }
                    ResourceStrings.publicKeyToken = assemblyName.GetPublicKeyToken();
                    // An empty token is treated the same as no token.
                    if (ResourceStrings.publicKeyToken != null && ResourceStrings.publicKeyToken.Length == 0)
                    {
                        ResourceStrings.publicKeyToken = null;
                    }
                    // The caller hash from the static constructor is used once to build the stream
                    // key and is then cleared.
                    entryKey = ResourceStrings.callerSeed;
                    ResourceStrings.callerSeed = 0;
                    long checksum = StringsKey.GetValue();
                    entryKey ^= (int)((uint)checksum);
                    entryKey ^= -1539131864 + baseKey + offsetKey;
                    entryKey ^= (baseKey ^ 1815083323 ^ offsetKey);
                    entryKey ^= -~-~-~~-~(-1913442808 - baseKey + offsetKey);
                    ResourceStrings.state = (ResourceStrings.state & (-1403148342 + baseKey ^ offsetKey)) ^ 1519671176 - baseKey + offsetKey;
                    ResourceStrings.streamKey = entryKey;
                    if (((int)ResourceStrings.callerFlags & -~-~~-(-~~(-1519664403 + baseKey - offsetKey))) == 0)
                    {
                        ResourceStrings.state = (-2073897154 ^ baseKey) + offsetKey;
                    }
                }
                else
                {
                    entryKey = ResourceStrings.streamKey;
                }
                // When state has this value, the call returns a fixed three-character string
                // instead of reading the entry.
                if (ResourceStrings.state == -1519620426 + baseKey - offsetKey)
                {
                    char[] marker = new char[3];
                    marker[0] = (char)(-2086512544 - baseKey ^ offsetKey);
                    marker[1] = '0';
                    marker[2] = (char)(baseKey + -1519664300 - offsetKey);
                    return new string(marker);
                }
                // The subtraction and addition run before the XORs. The seek position therefore
                // depends on the id, on constants and on the per-load entryKey.
                int position = id ^ -1485020387 - baseKey + offsetKey ^ entryKey;
                position ^= -891937750 + baseKey - offsetKey;
                ResourceStrings.reader.GetStream().Position = (long)position;
                if (ResourceStrings.sharedKey != null)
                {
                    key = ResourceStrings.sharedKey;
                }
                else
                {
                    short length;
                    if (ResourceStrings.keyLength == -1)
                    {
                        length = (short)(ResourceStrings.reader.ReadInt16() ^ (-2073948100 ^ baseKey) + offsetKey ^ position);
                    }
                    else
                    {
                        length = ResourceStrings.keyLength;
                    }
                    if (length == 0)
                    {
                        key = null;
                    }
                    else
                    {
                        key = ResourceStrings.reader.ReadBytes((int)length);
                        for (int i = 0; i != key.Length; i++)
                        {
                            // Each key byte is XORed with one byte of streamKey, cycling through
                            // its four bytes from low to high (shifts 0, 8, 16, 24).
                            key[i] ^= (byte)(ResourceStrings.streamKey >> ((i & 3) << 3));
                        }
                    }
                }
                header = ResourceStrings.reader.ReadInt32() ^ position ^ -~~-(-~-~~(-1200835970 - baseKey ^ offsetKey)) ^ entryKey;
                if (header != (-2073839366 ^ baseKey | offsetKey))
                {
                    break;
                }
                // A header equal to the redirect value means this entry points to another id. The
                // four bytes after it, in mixed order, give that id, and the loop then retries the
                // cache and the stream for it.
                byte[] redirect = ResourceStrings.reader.ReadBytes(4);
                id = 1200969859 + baseKey - offsetKey ^ entryKey;
                id = ((int)redirect[2] | ((int)redirect[3] << 16) | ((int)redirect[0] << 8) | ((int)redirect[1] << 24)) ^ -id;
            }
            bool compressed = (header & -1134713000 + baseKey + offsetKey) != 0;
            bool skipCache = (header & (baseKey ^ 1536968452 ^ offsetKey)) != 0;
            bool singleByte = (header & (baseKey ^ -73644284 ^ offsetKey)) != 0;
            header &= 1788099843 - baseKey + offsetKey;
            byte[] data = RecordCipher.Decrypt(key, ResourceStrings.reader.ReadBytes(header));
            if ((ResourceStrings.publicKeyToken == null) != (ResourceStrings.state == (baseKey ^ 2072301442 ^ offsetKey)))
            {
                for (int i = 0; i < header; i++)
                {
                    // The public key token is read in cycles of eight bytes, and each byte is
                    // rotated left by three bits before the XOR.
                    byte b = ResourceStrings.publicKeyToken[i & 7];
                    b = (byte)((int)b << 3 | (int)b >> 5);
                    data[i] ^= b;
                }
            }
            int check = ResourceStrings.state - 12;
            int textLength;
            byte[] plain;
            if (!compressed)
            {
                textLength = header;
                plain = data;
            }
            else
            {
                // A compressed record begins with the decoded length, stored in four bytes in
                // mixed order. The compressed data starts after those four bytes.
                textLength = ((int)data[2] | ((int)data[0] << 16) | ((int)data[3] << 8) | ((int)data[1] << 24));
                plain = new byte[textLength];
                ResourceStrings.Decompress(data, 4, plain);
            }
            string text;
            if (singleByte && check == 1521272190 - baseKey + offsetKey)
            {
                char[] characters = new char[textLength];
                for (int j = 0; j < textLength; j++)
                {
                    // Each byte becomes one char, so only values 0 to 255 can come out of this
                    // path.
                    characters[j] = (char)plain[j];
                }
                text = new string(characters);
            }
            else
            {
                // Otherwise the bytes are read as UTF-16 little-endian.
                text = Encoding.Unicode.GetString(plain, 0, plain.Length);
            }
            // The shift applies to the whole sum, because + binds tighter than << in C#.
            check += (baseKey ^ 2073838727) - offsetKey + (check & 3) << 5;
            // When the check value does not match, the text is replaced with a number formatted
            // with a one-character format string.
            if (check != 2088124402 + baseKey + offsetKey)
            {
                int fallback = header + id ^ (-2086366592 - baseKey ^ offsetKey) ^ check & (baseKey ^ -2073838099) + offsetKey;
                StringBuilder formatBuilder = new StringBuilder();
                int formatChar = -2086512384 - baseKey - offsetKey;
                formatBuilder.Append((char)(byte)formatChar);
                text = fallback.ToString(formatBuilder.ToString());
            }
            // Entries flagged this way are neither interned nor cached, so every request decodes
            // them again.
            if (!skipCache)
            {
                text = string.Intern(text);
                ResourceStrings.cache.Store(id, text);
                // Once the cache holds this many strings, the reader and key material are
                // released. A later miss takes the reader == null branch again.
                if (ResourceStrings.cache.GetCount() == (baseKey + -1519659828 ^ offsetKey))
                {
                    ResourceStrings.reader.Close();
                    ResourceStrings.reader = null;
                    ResourceStrings.publicKeyToken = null;
                    ResourceStrings.sharedKey = null;
                }
            }
            return text;
        }
    }

    private sealed class ResourceReader
    {
        private Stream stream;

        private byte[] buffer;

        public ResourceReader(Stream stream)
        {
            this.stream = stream;
            this.buffer = new byte[4];
        }

        public Stream GetStream()
        {
            return this.stream;
        }

        public short ReadInt16()
        {
            this.Fill(2);
            // Values are read little-endian.
            return (short)(this.buffer[0] | this.buffer[1] << 8);
        }

        public int ReadInt32()
        {
            this.Fill(4);
            return this.buffer[0] | this.buffer[1] << 8 | this.buffer[2] << 16 | this.buffer[3] << 24;
        }

        private void ThrowEndOfStream()
        {
            throw new EndOfStreamException();
        }

        /// <summary>
        /// Short reads are retried until count bytes arrive. Running out of data throws
        /// EndOfStreamException.
        /// </summary>
        private void Fill(int count)
        {
            int offset = 0;
            int read = 0;
            if (count == 1)
            {
                read = this.stream.ReadByte();
                if (read == -1)
                {
                    this.ThrowEndOfStream();
                }
                this.buffer[0] = (byte)read;
                return;
            }
            do
            {
                read = this.stream.Read(this.buffer, offset, count - offset);
                if (read == 0)
                {
                    this.ThrowEndOfStream();
                }
                offset += read;
            }
            while (offset < count);
        }

        public void Close()
        {
            Stream current = this.stream;
            // The stream field is cleared before Close, so a second call does nothing.
            this.stream = null;
            if (current != null)
            {
                current.Close();
            }
            this.buffer = null;
        }

        /// <summary>
        /// Unlike Fill, this method returns fewer bytes at end of stream instead of throwing, and
        /// it returns an empty array for count 0.
        /// </summary>
        public byte[] ReadBytes(int count)
        {
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException();
            }
            byte[] result = new byte[count];
            int total = 0;
            do
            {
                int read = this.stream.Read(result, total, count);
                if (read == 0)
                {
                    break;
                }
                total += read;
                count -= read;
            }
            while (count > 0);
            if (total != result.Length)
            {
                byte[] shortened = new byte[total];
                Buffer.BlockCopy(result, 0, shortened, 0, total);
                result = shortened;
            }
            return result;
        }
    }

    internal sealed class StringCache
    {
        private CacheEntry[] entries;

        private int count;

        public StringCache()
        {
            this.entries = new CacheEntry[16];
        }

        public StringCache(int capacity)
        {
            int size = 16;
            // The table is sized to the smallest power of two, starting at 16, that is at least
            // twice the capacity. For example, capacity 20 gives 40 and then 64. If doubling
            // overflows, the size falls back to 16.
            capacity <<= 1;
            while (size < capacity && size > 0)
            {
                size <<= 1;
            }
            if (size < 0)
            {
                size = 16;
            }
            this.entries = new CacheEntry[size];
        }

        public int GetCount()
        {
            return this.count;
        }

        private void Grow()
        {
            CacheEntry[] oldEntries = this.entries;
            int oldSize = oldEntries.Length;
            int newSize = oldSize * 2;
            // If doubling would overflow, the table keeps its current size.
            if (newSize <= 0)
            {
                return;
            }
            CacheEntry[] newEntries = new CacheEntry[newSize];
            // Rehashing recounts only the slots that hold a value.
            int newCount = 0;
            for (int i = 0; i < oldSize; i++)
            {
                string value = oldEntries[i].Value;
                if (value != null)
                {
                    int key = oldEntries[i].Key;
                    int slot = key & newSize - 1;
                    while (true)
                    {
                        if (newEntries[slot].Value == null)
                        {
                            newEntries[slot].Value = value;
                            newEntries[slot].Key = key;
                            newCount++;
                            break;
                        }
                        slot++;
                        if (slot >= newSize)
                        {
                            slot = 0;
                        }
                    }
                }
            }
            this.entries = newEntries;
            this.count = newCount;
        }

        public string Find(int key)
        {
            CacheEntry[] current = this.entries;
            int size = current.Length;
            // The table size is always a power of two, so masking with size - 1 gives a valid slot
            // even for negative keys.
            int slot = key & size - 1;
            string result = null;
            while (true)
            {
                if (current[slot].Key == key)
                {
                    result = current[slot].Value;
                    break;
                }
                // Probing stops at the first empty slot. Store grows the table before it gets more
                // than half full, so a free slot is always reached.
                if (current[slot].Value == null)
                {
                    break;
                }
                slot++;
                if (slot >= size)
                {
                    slot = 0;
                }
            }
            return result;
        }

        public void Store(int key, string value)
        {
            CacheEntry[] current = this.entries;
            int size = current.Length;
            // Once more than half the slots are used, the table doubles.
            int limit = size >> 1;
            int slot = key & size - 1;
            while (true)
            {
                int existingKey = current[slot].Key;
                bool empty = current[slot].Value == null;
                // Storing an existing key replaces its value without changing the count.
                if (existingKey == key || empty)
                {
                    current[slot].Value = value;
                    if (empty)
                    {
                        current[slot].Key = key;
                        this.count++;
                        if (this.count > limit)
                        {
                            this.Grow();
                        }
                    }
                    return;
                }
                slot++;
                if (slot >= size)
                {
                    slot = 0;
                }
            }
        }

        internal struct CacheEntry
        {
            public int Key;

            public string Value;
        }
    }
}
