using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace OFPHANCAGLMHOFIHONKCFGEKFOLEGPBCBDHB
{
    internal partial class ACAGKODPNDMKBMAAHOGHNMCHKFKAFDFKHBOL
    {
        internal static byte[] yYwg3wtUN = new byte[0];

        internal static SymmetricAlgorithm HBOJAEGEGCBKADDCJKEHBAEKOMPHICMJEPIC()
        {
            return Aes.Create();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string BNFDDIGPFHJGBAEHJKLDKHADHAAIDMJFKKOF(int c)
        {
            // The decoded buffer is cached in yYwg3wtUN, so the resource is read and decoded only
            // while that buffer is empty; later calls just slice it.
            if (yYwg3wtUN.Length == 0)
            {
                BinaryReader reader = new BinaryReader(typeof(ACAGKODPNDMKBMAAHOGHNMCHKFKAFDFKHBOL).Assembly.GetManifestResourceStream("b565b3f2-c44c-4e49-bb77-029797bb86ed"));
                reader.BaseStream.Position = 0L;
                byte[] data = reader.ReadBytes((int)reader.BaseStream.Length);

                byte[] key = new byte[32];
                byte[] iv = new byte[16];

                byte[] token = typeof(ACAGKODPNDMKBMAAHOGHNMCHKFKAFDFKHBOL).Assembly.GetName().GetPublicKeyToken();
                if (token != null && token.Length > 0)
                {
                    // The eight bytes of the public key token fill the odd IV positions and the
                    // even ones stay zero. Without a token the IV is all zero, and a token shorter
                    // than eight bytes throws here.
                    iv[1] = token[0];
                    iv[3] = token[1];
                    iv[5] = token[2];
                    iv[7] = token[3];
                    iv[9] = token[4];
                    iv[11] = token[5];
                    iv[13] = token[6];
                    iv[15] = token[7];
                }

                // The key starts all zero, so this copies the IV into key bytes 0-15 and leaves
                // bytes 16-31 zero.
                for (int k = 0; k < iv.Length; k++)
                {
                    key[k] = (byte)(key[k] ^ iv[k]);
                }

                // The cipher pass runs only when c is -1; any other first call unscrambles the raw
                // resource bytes directly.
                if (c == -1)
                {
                    SymmetricAlgorithm algorithm = HBOJAEGEGCBKADDCJKEHBAEKOMPHICMJEPIC();
                    algorithm.Mode = CipherMode.CBC;
                    ICryptoTransform decryptor = algorithm.CreateDecryptor(key, iv);
                    MemoryStream output = new MemoryStream();
                    CryptoStream cryptoStream = new CryptoStream(output, decryptor, CryptoStreamMode.Write);
                    cryptoStream.Write(data, 0, data.Length);
                    cryptoStream.FlushFinalBlock();
                    yYwg3wtUN = output.ToArray();
                    output.Close();
                    cryptoStream.Close();
                    reader.Close();
                    data = yYwg3wtUN;
                }

                // A trailing partial word gets its own block. For example, 10 bytes give 2 full
                // blocks plus 1 block of 2 bytes, so blocks is 3.
                int remainder = data.Length % 4;
                int blocks = data.Length / 4;
                byte[] result = new byte[data.Length];
                int keyWords = key.Length / 4;
                uint state = 0u;
                if (remainder > 0)
                {
                    blocks++;
                }

                for (int block = 0; block < blocks; block++)
                {
                    // The 32-byte key yields 8 words, so the key word repeats every 8 blocks.
                    int keyIndex = (block % keyWords) * 4;
                    int offset = block * 4;
                    uint keyWord = (uint)key[keyIndex + 3] << 24 | (uint)key[keyIndex + 2] << 16 | (uint)key[keyIndex + 1] << 8 | key[keyIndex];
                    bool lastPartial = block == blocks - 1 && remainder > 0;
                    uint input;

                    if (lastPartial)
                    {
                        input = 0u;
                        // The state carries over from block to block, so every block depends on
                        // all earlier ones and the blocks must be processed in order.
                        state += keyWord;
                        for (int p = 0; p < remainder; p++)
                        {
                            if (p > 0)
                            {
                                input <<= 8;
                            }
                            // Tail bytes are read from the end of the array backwards, so the last
                            // byte becomes the highest byte of input.
                            input |= data[data.Length - (1 + p)];
                        }
                    }
                    else
                    {
                        state += keyWord;
                        input = (uint)data[offset + 3] << 24 | (uint)data[offset + 2] << 16 | (uint)data[offset + 1] << 8 | data[offset];
                    }

                    // Every seed below is the same for each block. Only the state changes the
                    // mixed value.
                    uint previous = state;
                    uint mix = state;
                    uint seedC = 590901455u;
                    uint seedD = 1903658708u;
                    uint seedE = 1727967684u;
                    uint seedB = seedD ^ 915829646u ^ 18644825u;
                    uint seedA = 1098132017u ^ seedD + 761600102u;
                    ulong modulus = 1485649124ul;
                    seedC = (uint)(seedC * seedC % modulus);
                    seedA = 896426u * (seedA & 4095u) - (seedA >> 12);
                    seedB = 140336u * (seedB & 4095u) - (seedB >> 12);
                    seedB = 34592u * seedB + seedA;
                    uint divisor = (uint)((double)seedB / (double)seedE + seedE);
                    seedE = (uint)((uint)(9971d - seedB) / divisor + 9971ul);
                    mix ^= mix >> 4;
                    mix += seedC;
                    mix ^= mix << 5;
                    mix += seedD;
                    mix ^= mix >> 15;
                    mix += seedE;
                    mix = ((seedB << 9) + seedB ^ seedC) - mix;
                    state = previous + mix;

                    uint output = state ^ input;
                    if (lastPartial)
                    {
                        int shift = 0;
                        for (int p = 0; p < remainder; p++)
                        {
                            if (p > 0)
                            {
                                shift += 8;
                            }
                            result[offset + p] = (byte)(output >> shift);
                        }
                    }
                    else
                    {
                        result[offset] = (byte)(output & 255u);
                        result[offset + 1] = (byte)((output & 65280u) >> 8);
                        result[offset + 2] = (byte)((output & 16711680u) >> 16);
                        result[offset + 3] = (byte)((output & 4278190080u) >> 24);
                    }
                }

                yYwg3wtUN = result;
            }

            // The Int32 at offset c is the byte length of the string, and its UTF-16 bytes follow
            // right after it.
            int length = BitConverter.ToInt32(yYwg3wtUN, c);
            try
            {
                byte[] bytes = new byte[length];
                Array.Copy(yYwg3wtUN, c + 4, bytes, 0, length);
                return Encoding.Unicode.GetString(bytes, 0, bytes.Length);
            }
            catch
            {
                // A negative length or a span past the end of the buffer returns an empty string
                // instead of throwing.
                return "";
            }
        }
    }
}
