/*
 * Exercises Module1 from C# through raw pointers: a file written via its own fopen handle, wide
 * strings laid out by hand, GUID text parsing, and a hand-linked tree walked by iterator. The
 * offsets in Set and Node must match what Module1 reads.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

public unsafe class Module1Tests
{
    [Fact]
    public void FileMembersRoundTripBytesThroughARealFile()
    {
        var path = Path.Combine(Programs.TempFolder(), "out.bin");
        var file = new LBSmartFormat.CLBFTFile { _File = Module1.fopen(path, "wb") };
        byte[] data = { 1, 2, 3, 4, 5 };
        fixed (byte* p = data)
        {
            Assert.Equal(5UL, Module1.Write(&file, p, 5UL));
            Assert.Equal(5, Module1.Tell(&file));
            // Seeking to offset 1 and writing the fifth byte turns 1 2 3 4 5 into 1 5 3 4 5.
            Module1.Seek(&file, 1);
            Module1.Write(&file, p + 4, 1UL);
        }
        Module1.Close(&file);
        Assert.Equal(0L, file._File);
        // Close zeroes _File, so closing twice must be harmless.
        Module1.Close(&file);
        Assert.Equal(new byte[] { 1, 5, 3, 4, 5 }, File.ReadAllBytes(path));
    }

    static void Set(std.wstring* s, string text)
    {
        var t = (char*)Marshal.StringToHGlobalUni(text);
        // Text over seven characters stores its pointer in the first eight bytes. Shorter text is
        // copied inline with its terminator, so "floor" fills 12 of the 16 bytes. The length goes
        // at offset 16 and the capacity, at least 7, at offset 24.
        if (text.Length > 7) *(char**)s = t; else Buffer.MemoryCopy(t, s, 16, (text.Length + 1) * 2);
        *(ulong*)((byte*)s + 16) = (ulong)text.Length;
        *(ulong*)((byte*)s + 24) = (ulong)Math.Max(7, text.Length);
    }

    [Fact]
    public void WideStringCopyKeepsShortOnesInlineAndLongOnesApart()
    {
        foreach (var text in new[] { "floor", "a floor name longer than seven" })
        {
            std.wstring source, copy;
            Set(&source, text);
            Module1.CopyConstruct(null, &copy, &source);
            Assert.Equal(text, Module1.GetString(&copy));
            // A short copy must point into its own inline buffer; a long one must own a buffer
            // apart from the source's.
            Assert.Equal(text.Length > 7, Module1.StringData(&copy) != (char*)&copy && Module1.StringData(&copy) != Module1.StringData(&source));
        }
    }

    [Fact]
    public void GuidParsesFromItsText()
    {
        var guid = Guid.NewGuid();
        std.wstring text;
        Set(&text, guid.ToString("B"));
        LBSmartFormat.SLBFTGuid parsed;
        Module1.Construct(&parsed, &text);
        var bytes = new byte[16];
        Marshal.Copy((IntPtr)(&parsed), bytes, 0, 16);
        Assert.Equal(guid, new Guid(bytes));
        Set(&text, "not a guid");
        var thrown = false;
        try { Module1.Construct(&parsed, &text); } catch (FormatException) { thrown = true; }
        Assert.True(thrown);
    }

    static std._Tree_node* Node(std._Tree_node* head, double key)
    {
        var node = (std._Tree_node*)Module1.Allocate(1UL, 48UL, true);
        var links = (std._Tree_node**)node;
        // Links 0, 1 and 2 act as left, parent and right in the wiring below, and every link
        // starts at the head.
        links[0] = links[1] = links[2] = head;
        *((byte*)node + 25) = 0;
        *(double*)((byte*)node + 32) = key;
        return node;
    }

    [Fact]
    public void TreeIteratorWalksInOrderBothWays()
    {
        std.xp tree;
        Module1.InitHead(&tree);
        var head = (std._Tree_node*)tree._Ptr;
        // 2 at the root, 1 on its left, 3 on its right, 2.5 left of 3
        var n2 = Node(head, 2); var n1 = Node(head, 1); var n3 = Node(head, 3); var n25 = Node(head, 2.5);
        ((std._Tree_node**)head)[0] = n1; ((std._Tree_node**)head)[1] = n2; ((std._Tree_node**)head)[2] = n3;
        ((std._Tree_node**)n2)[0] = n1; ((std._Tree_node**)n2)[2] = n3; ((std._Tree_node**)n1)[1] = n2; ((std._Tree_node**)n3)[1] = n2;
        ((std._Tree_node**)n3)[0] = n25; ((std._Tree_node**)n25)[1] = n3;

        std.xc it;
        Module1.ConstructIterator(&it, n1, null);
        var keys = "";
        // From 1 the walk climbs to 2, drops to 2.5 as the leftmost node under 3, climbs to 3 and
        // then reaches the head, which stops it.
        for (; *(long*)&it != (long)head; Module1.Increment(&it))
            keys += *(double*)((byte*)*(long*)&it + 32) + " ";
        Assert.Equal("1 2 2.5 3 ", keys);
        keys = "";
        // Decrementing from the head lands on its rightmost link, 3.
        do { Module1.Decrement(&it); keys += *(double*)((byte*)*(long*)&it + 32) + " "; } while (*(long*)&it != (long)n1);
        Assert.Equal("3 2.5 2 1 ", keys);
    }
}
