/*
 * Holds the low-level support routines for a native-interop layer: pass-through forwarding and
 * move helpers, pointer swaps and exchanges, size-checked allocation of element arrays, and
 * conversions between managed CaptureDotNet objects and native GeneratedClasses objects. Most
 * forwarding, unfancy and destroy helpers do nothing, or return their argument unchanged, so the
 * container code that calls them keeps a uniform call shape. Each Allocate overload first rejects
 * element counts whose byte size would not fit in a ulong, then sends zero-byte requests to null,
 * requests of 4096 bytes or more to nha, and smaller ones to @new. Each ToNative conversion
 * allocates a fixed-size native block, constructs it under a try/finally that frees the block if
 * construction throws, and then hands the source and the new object to nir; each ToManaged
 * conversion hands a fresh managed instance to nit.
 */
using System.Runtime.InteropServices;


internal partial class Module1
{
    /// <summary>
    /// Returns the same pointer-to-pointer it receives, so the caller keeps working on the original
    /// slot rather than on a copy of the node pointer.
    /// </summary>
    internal static unsafe std.kq** ForwardNodePointer(std.kq** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The allocator argument is not used; the block is handed to delete with a fixed size of 24
    /// bytes, so this fits only nodes occupying exactly that many bytes.
    /// </summary>
    internal static unsafe void DeallocateNode(std.ka* _Al, std.kq* _Ptr)
    {
        delete((void*)_Ptr, 24ul);
    }

    /// <summary>
    /// The body is empty, so neither the slot nor the node it points to is changed; releasing the
    /// node is left to DeallocateNode.
    /// </summary>
    internal static unsafe void Destroy(std.kq** _Obj)
    {
    }

    /// <summary>
    /// Returns the raw pointer as is; these Unfancy overloads exist so callers can treat every
    /// element pointer type the same way.
    /// </summary>
    internal static unsafe std.ku* Unfancy(std.ku* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.ek* Unfancy(std.ek* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe ATL.ei* Unfancy(ATL.ei* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Runs qco on the element in place but does not free its storage; the allocator argument is
    /// ignored and the memory stays with whoever allocated the array.
    /// </summary>
    internal static unsafe void Destroy(std.kg* allocator, ATL.ei* _Ptr)
    {
        qco(_Ptr);
    }

    internal static unsafe std.gu* Unfancy(std.gu* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.la* Unfancy(std.la* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Each Forward overload below is an identity function on a pointer-to-pointer, so the caller's
    /// slot, not a copy of the object pointer, reaches the callee.
    /// </summary>
    internal static unsafe GeneratedClasses.CHardwareDeviceInfo** Forward(GeneratedClasses.CHardwareDeviceInfo** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._Ref_count_base** Forward(std._Ref_count_base** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedClasses.CProgramOutputSettings** Forward(GeneratedClasses.CProgramOutputSettings** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedClasses.CShareSettingsPrinter** Forward(GeneratedClasses.CShareSettingsPrinter** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedClasses.CShareSettingsFileSave** Forward(GeneratedClasses.CShareSettingsFileSave** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedClasses.CShareSettingsProgram** Forward(GeneratedClasses.CShareSettingsProgram** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedClasses.CShareSettingsFtp** Forward(GeneratedClasses.CShareSettingsFtp** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedClasses.CShareSettingsEmail** Forward(GeneratedClasses.CShareSettingsEmail** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedClasses.CShareSettingsFile** Forward(GeneratedClasses.CShareSettingsFile** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedClasses.CShareAutoNameSettings** Forward(GeneratedClasses.CShareAutoNameSettings** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedClasses.CSelectionSettingsClipboard** Forward(GeneratedClasses.CSelectionSettingsClipboard** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedClasses.CSelectionSettingsForVideoWindowDM** Forward(GeneratedClasses.CSelectionSettingsForVideoWindowDM** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedClasses.CSelectionSettingsWindow** Forward(GeneratedClasses.CSelectionSettingsWindow** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedClasses.CSelectionSettingsRegion** Forward(GeneratedClasses.CSelectionSettingsRegion** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedClasses.CSelectionSettingsScrollingWindow** Forward(GeneratedClasses.CSelectionSettingsScrollingWindow** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedClasses.CSelectionSettingsMenu** Forward(GeneratedClasses.CSelectionSettingsMenu** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedClasses.CBindableRect** Forward(GeneratedClasses.CBindableRect** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedClasses.CBindableSize** Forward(GeneratedClasses.CBindableSize** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedClasses.CEffectSettingsShadow** Forward(GeneratedClasses.CEffectSettingsShadow** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedClasses.CEffectSettingsBorder** Forward(GeneratedClasses.CEffectSettingsBorder** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedClasses.CCaptionOptions** Forward(GeneratedClasses.CCaptionOptions** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedClasses.CInteropColor** Forward(GeneratedClasses.CInteropColor** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// After the copy, both slots hold the same node pointer; no ownership moves and the source
    /// slot is left unchanged.
    /// </summary>
    internal static unsafe void Construct(std.kq** _Obj, std.kq** _Val)
    {
        *_Obj = *_Val;
    }

    /// <summary>
    /// Stores the new node pointer in *_Val and returns what was there before; for example, if
    /// *_Val is A and *_New_val is B, the slot ends up holding B and A is returned.
    /// </summary>
    internal static unsafe std.kq* ExchangeNodePointer(std.kq** _Val, std.kq** _New_val)
    {
        std.kq* previous = *_Val;
        *_Val = *_New_val;
        return previous;
    }

    /// <summary>
    /// These by-pointer overloads read the count once and delegate to the matching by-value
    /// Allocate, which does the overflow check and the size-based choice of allocator.
    /// </summary>
    internal static unsafe std.ku* Allocate(std.kc* _Al, ulong* _Count)
    {
        return Allocate(_Al, *_Count);
    }

    internal static unsafe std.ek* Allocate(std.ke* _Al, ulong* _Count)
    {
        return Allocate(_Al, *_Count);
    }

    internal static unsafe ATL.ei* Allocate(std.kg* _Al, ulong* _Count)
    {
        return Allocate(_Al, *_Count);
    }

    internal static unsafe std.gu* Allocate(std.ki* _Al, ulong* _Count)
    {
        return Allocate(_Al, *_Count);
    }

    internal static unsafe GeneratedEnums.Direction* Allocate(std.kk* _Al, ulong* _Count)
    {
        return Allocate(_Al, *_Count);
    }

    internal static unsafe std.la* Allocate(std.km* _Al, ulong* _Count)
    {
        return Allocate(_Al, *_Count);
    }

    /// <summary>
    /// A three-step swap through a temporary: after the call, each slot holds the pointer the other
    /// slot held before; only the pointers move, never the objects.
    /// </summary>
    internal static unsafe void Swap(GeneratedClasses.CEffectColorReplacement** _Left, GeneratedClasses.CEffectColorReplacement** _Right)
    {
        GeneratedClasses.CEffectColorReplacement* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void Swap(GeneratedClasses.CEffectSettings** _Left, GeneratedClasses.CEffectSettings** _Right)
    {
        GeneratedClasses.CEffectSettings* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void Swap(GeneratedClasses.CCaptureSettings** _Left, GeneratedClasses.CCaptureSettings** _Right)
    {
        GeneratedClasses.CCaptureSettings* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// Runs qco on the instance first, then frees its 8-byte block only when the low bit of flags
    /// is set; with flags 0 the object is cleaned up but its memory stays allocated. The instance
    /// address is returned either way.
    /// </summary>
    internal static unsafe void* DeletingDestructor(ATL.ei* instance, uint flags)
    {
        qco(instance);
        if ((flags & 1u) != 0u)
        {
            delete((void*)instance, 8ul);
        }

        return (void*)instance;
    }

    internal static unsafe void Destruct(std.nf* instance)
    {
    }

    /// <summary>
    /// MarshalAs U1 makes the result cross the native boundary as a single byte rather than a
    /// four-byte value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorsDiffer(std.ef* iterator, std.ef* _Right)
    {
        // Two iterators differ exactly when their first pointer-sized fields differ; nothing
        // beyond that field is compared.
        return *(void**)iterator == *(void**)_Right ? false : true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorsEqual(std.ef* iterator, std.ef* _Right)
    {
        // The exact inverse of IteratorsDiffer: the same first pointer-sized field is compared,
        // with the opposite result.
        return *(void**)iterator == *(void**)_Right;
    }

    /// <summary>
    /// Reads the pointer stored at the start of the iterator and steps 16 bytes past it, so the
    /// element slot is taken to lie 16 bytes into the block that pointer addresses.
    /// </summary>
    internal static unsafe GeneratedClasses.ICameraPreviewInteropEventListener** Dereference(std.ef* iterator)
    {
        return (GeneratedClasses.ICameraPreviewInteropEventListener**)(*(byte**)iterator + 16);
    }

    internal static unsafe std.ku* Allocate(std.kc* allocator, ulong _Count)
    {
        // 1152921504606846975 is ulong.MaxValue divided by 16, the largest count whose byte size
        // still fits in a ulong; larger counts make the code call nhk.
        if (_Count > 1152921504606846975uL)
        {
            nhk();
        }

        // This multiply cannot wrap for any count that passes the check above, because the count
        // was limited to ulong.MaxValue / 16.
        ulong bytes = _Count * 16uL;
        void* memory;
        // A zero-byte request allocates nothing and yields null, so callers must accept a null
        // array when the count is zero.
        if (bytes == 0uL)
        {
            memory = null;
        }
        else{
            // 4096 bytes is the point where the request moves from @new to nha; exactly 4096 bytes
            // already goes to nha.
            if (bytes >= 4096uL)
            {
                memory = nha(bytes);
            }
            else{
                memory = @new(bytes);
            }

        }

        return (std.ku*)memory;
    }

    /// <summary>
    /// Same steps as the 16-byte overload above, for a different allocator and element pointer
    /// type.
    /// </summary>
    internal static unsafe std.ek* Allocate(std.ke* allocator, ulong _Count)
    {
        if (_Count > 1152921504606846975uL)
        {
            nhk();
        }

        ulong bytes = _Count * 16uL;
        void* memory;
        if (bytes == 0uL)
        {
            memory = null;
        }
        else{
            if (bytes >= 4096uL)
            {
                memory = nha(bytes);
            }
            else{
                memory = @new(bytes);
            }

        }

        return (std.ek*)memory;
    }

    /// <summary>
    /// For 8-byte elements the limit is ulong.MaxValue / 8 (2305843009213693951); for example, 600
    /// elements give 4800 bytes, which go to nha.
    /// </summary>
    internal static unsafe ATL.ei* Allocate(std.kg* allocator, ulong _Count)
    {
        if (_Count > 2305843009213693951uL)
        {
            nhk();
        }

        ulong bytes = _Count * 8uL;
        void* memory;
        if (bytes == 0uL)
        {
            memory = null;
        }
        else{
            if (bytes >= 4096uL)
            {
                memory = nha(bytes);
            }
            else{
                memory = @new(bytes);
            }

        }

        return (ATL.ei*)memory;
    }

    /// <summary>
    /// Same 16-byte element size, limit and 4096-byte split as the first Allocate overload.
    /// </summary>
    internal static unsafe std.gu* Allocate(std.ki* allocator, ulong _Count)
    {
        if (_Count > 1152921504606846975uL)
        {
            nhk();
        }

        ulong bytes = _Count * 16uL;
        void* memory;
        if (bytes == 0uL)
        {
            memory = null;
        }
        else{
            if (bytes >= 4096uL)
            {
                memory = nha(bytes);
            }
            else{
                memory = @new(bytes);
            }

        }

        return (std.gu*)memory;
    }

    internal static unsafe GeneratedEnums.Direction* Allocate(std.kk* allocator, ulong _Count)
    {
        if (_Count > 4611686018427387903uL)
        {
            nhk();
        }

        ulong bytes = _Count * 4uL;
        void* memory;
        if (bytes == 0uL)
        {
            memory = null;
        }
        else{
            if (bytes >= 4096uL)
            {
                memory = nha(bytes);
            }
            else{
                memory = @new(bytes);
            }

        }

        return (GeneratedEnums.Direction*)memory;
    }

    /// <summary>
    /// Same 16-byte element size, limit and 4096-byte split as the first Allocate overload.
    /// </summary>
    internal static unsafe std.la* Allocate(std.km* allocator, ulong _Count)
    {
        if (_Count > 1152921504606846975uL)
        {
            nhk();
        }

        ulong bytes = _Count * 16uL;
        void* memory;
        if (bytes == 0uL)
        {
            memory = null;
        }
        else{
            if (bytes >= 4096uL)
            {
                memory = nha(bytes);
            }
            else{
                memory = @new(bytes);
            }

        }

        return (std.la*)memory;
    }

    /// <summary>
    /// Passes the list, its data block, and the node pointer stored in the first field of that data
    /// block to nfm, so that stored pointer is the starting point nfm receives.
    /// </summary>
    internal static unsafe void ReleaseNodes(std.li* list, std.kr* _List_data)
    {
        nfm(list, _List_data, *(std.kq**)_List_data);
    }

    internal static unsafe GeneratedClasses.ICameraPreviewInteropEventListener** Move(GeneratedClasses.ICameraPreviewInteropEventListener** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the listener pointer into the target slot; the allocator is unused and the listener
    /// object itself is shared, not copied.
    /// </summary>
    internal static unsafe void Construct(std.ka* allocator, GeneratedClasses.ICameraPreviewInteropEventListener** _Ptr, GeneratedClasses.ICameraPreviewInteropEventListener** _Val)
    {
        *_Ptr = *_Val;
    }

    /// <summary>
    /// Same exchange as ExchangeNodePointer: writes the new node pointer and returns the old one.
    /// </summary>
    internal static unsafe std.kq* ExchangeNode(std.kq** _Val, std.kq** _New_val)
    {
        std.kq* previous = *_Val;
        *_Val = *_New_val;
        return previous;
    }

    /// <summary>
    /// Writes *_New_val into *_Val and returns the previous value; for example, with *_Val = 5 and
    /// *_New_val = 0, the slot becomes 0 and 5 is returned.
    /// </summary>
    internal static unsafe ulong Exchange(ulong* _Val, ulong* _New_val)
    {
        ulong previous = *_Val;
        *_Val = *_New_val;
        return previous;
    }

    internal static unsafe void ConstructFrom(std.kq** _Obj, std.kq** _Val)
    {
        *_Obj = *_Val;
    }

    internal static unsafe GeneratedEnums.Direction* Unfancy(GeneratedEnums.Direction* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// The body is empty, so the listener pointer slot and the listener are left untouched.
    /// </summary>
    internal static unsafe void Destroy(std.ka* allocator, GeneratedClasses.ICameraPreviewInteropEventListener** _Ptr)
    {
    }

    internal static unsafe std.kq** MoveNodePointer(std.kq** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedClasses.CEffectColorReplacement** Forward(GeneratedClasses.CEffectColorReplacement** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedClasses.CEffectSettings** Forward(GeneratedClasses.CEffectSettings** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedClasses.CCaptureSettings** Forward(GeneratedClasses.CCaptureSettings** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The new value arrives as an untyped pointer and is cast to a node pointer before storing;
    /// the previous node pointer is returned.
    /// </summary>
    internal static unsafe std.kq* Exchange(std.kq** _Val, void** _New_val)
    {
        std.kq* previous = *_Val;
        *_Val = (std.kq*)*_New_val;
        return previous;
    }

    /// <summary>
    /// Applies the same overflow check as the 16-byte Allocate overloads but returns the byte count
    /// instead of allocating; for example, 5 elements give 80.
    /// </summary>
    internal static ulong GetSizeOfArray16(ulong _Count)
    {
        if (_Count > 1152921504606846975uL)
        {
            nhk();
        }

        ulong bytes = _Count * 16uL;
        return bytes;
    }

    /// <summary>
    /// Byte count for 8-byte elements, checked against ulong.MaxValue / 8 before the multiply.
    /// </summary>
    internal static ulong GetSizeOfArray8(ulong _Count)
    {
        if (_Count > 2305843009213693951uL)
        {
            nhk();
        }

        ulong bytes = _Count * 8uL;
        return bytes;
    }

    internal static unsafe GeneratedClasses.ICameraPreviewInteropEventListener** Forward(GeneratedClasses.ICameraPreviewInteropEventListener** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.kq** PassNodePointer(std.kq** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ku* Forward(std.ku* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ek* Forward(std.ek* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATL.ei* Forward(ATL.ei* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Unlike the other Construct helpers, this one calls qbe with the target and source element
    /// instead of copying raw bytes; the allocator is not used.
    /// </summary>
    internal static unsafe void Construct(std.kg* allocator, ATL.ei* _Ptr, ATL.ei* _Val)
    {
        qbe(_Ptr, _Val);
    }

    internal static unsafe std.gu* Forward(std.gu* _Arg)
    {
        return _Arg;
    }

    internal static unsafe GeneratedEnums.Direction* Forward(GeneratedEnums.Direction* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// A plain value copy of one Direction into the target slot.
    /// </summary>
    internal static unsafe void Construct(std.kk* allocator, GeneratedEnums.Direction* _Ptr, GeneratedEnums.Direction* _Val)
    {
        *_Ptr = *_Val;
    }

    internal static unsafe std.la* Forward(std.la* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Byte count for 4-byte elements, checked against ulong.MaxValue / 4; for example, 10 elements
    /// give 40.
    /// </summary>
    internal static ulong GetSizeOfArray4(ulong _Count)
    {
        if (_Count > 4611686018427387903uL)
        {
            nhk();
        }

        ulong bytes = _Count * 4uL;
        return bytes;
    }

    /// <summary>
    /// The body is empty, so the iterator records no parent.
    /// </summary>
    internal static unsafe void AdoptIterator(std._Iterator_base0* iterator, void* parent)
    {
    }

    internal static unsafe void* @new(ulong _Size, void* _Where, d.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe std.kp* Forward(std.kp* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.kp* MoveAllocator(std.kp* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.pg* Move(std.pg* _Val)
    {
        return _Val;
    }

    internal static unsafe void CopyState(std.ej* instance, std.ej* _Right)
    {
    }

    internal static unsafe char** Forward(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void Construct(char** _Obj, char** _Val)
    {
        *_Obj = *_Val;
    }

    internal static unsafe void Construct(std.pg* value)
    {
    }

    /// <summary>
    /// Returns the allocator it was given, unchanged.
    /// </summary>
    internal static unsafe std.kp* GetAllocator(std.kp* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// The allocator and container are not used; the proxy is returned unchanged, so no bookkeeping
    /// object is created.
    /// </summary>
    internal static unsafe std._Fake_proxy_ptr_impl* Construct(std._Fake_proxy_ptr_impl* proxy, std._Fake_allocator* allocator, std._Container_base0* container)
    {
        return proxy;
    }

    /// <summary>
    /// Reports long.MaxValue (2^63 - 1) as the largest size for this allocator.
    /// </summary>
    internal static unsafe ulong MaxSize(std.kp* allocator)
    {
        return 9223372036854775807uL;
    }

    /// <summary>
    /// Reinterprets the pair's address as the allocator, which holds only if the allocator sits at
    /// offset 0 in the pair.
    /// </summary>
    internal static unsafe std.kp* GetAllocator(std.ps* pair)
    {
        return (std.kp*)pair;
    }

    /// <summary>
    /// Same reinterpretation as for the pair: the instance address itself is returned as the
    /// allocator pointer.
    /// </summary>
    internal static unsafe std.kp* GetAllocator(std.ej* instance)
    {
        return (std.kp*)instance;
    }

    /// <summary>
    /// Returns a pointer to the larger value, preferring _Left on a tie; for example, with 7 and 7
    /// the left pointer comes back, and with 3 and 9 the right one.
    /// </summary>
    internal static unsafe ulong* Max(ulong* _Left, ulong* _Right)
    {
        ulong* larger;
        if (*_Left >= *_Right)
        {
            larger = _Left;
        }
        else{
            larger = _Right;
        }

        return larger;
    }

    /// <summary>
    /// Returns a pointer to the smaller value, also preferring _Left on a tie, because the test is
    /// *_Right &gt;= *_Left; with 4 and 2 the right pointer comes back.
    /// </summary>
    internal static unsafe ulong* Min(ulong* _Left, ulong* _Right)
    {
        ulong* smaller;
        if (*_Right >= *_Left)
        {
            smaller = _Left;
        }
        else{
            smaller = _Right;
        }

        return smaller;
    }

    internal static long MaxDifference()
    {
        return long.MaxValue;
    }

    /// <summary>
    /// This limit is one less than the allocator's MaxSize of long.MaxValue.
    /// </summary>
    internal static unsafe ulong MaxSize(std.ej* instance)
    {
        return 9223372036854775806uL;
    }

    internal static unsafe void* NewBytes(ulong _Bytes)
    {
        return @new(_Bytes);
    }

    internal static unsafe void* AllocateBytes(ulong _Bytes)
    {
        if (_Bytes == 0uL)
        {
            return null;
        }

        if (_Bytes >= 4096uL)
        {
            return nha(_Bytes);
        }

        return @new(_Bytes);
    }

    /// <summary>
    /// For 2-byte elements the limit equals long.MaxValue, which is ulong.MaxValue / 2 rounded
    /// down, so the doubled count cannot wrap.
    /// </summary>
    internal static ulong GetSizeOfArray2(ulong _Count)
    {
        if (_Count > 9223372036854775807uL)
        {
            nhk();
        }

        ulong bytes = _Count * 2uL;
        return bytes;
    }

    internal static unsafe char* Allocate(std.kp* allocator, ulong _Count)
    {
        if (_Count > 9223372036854775807uL)
        {
            nhk();
        }

        ulong bytes = _Count * 2uL;
        void* memory;
        if (bytes == 0uL)
        {
            memory = null;
        }
        else{
            if (bytes >= 4096uL)
            {
                memory = nha(bytes);
            }
            else{
                memory = @new(bytes);
            }

        }

        return (char*)memory;
    }

    internal static unsafe char* Allocate(std.kp* _Al, ulong* _Count)
    {
        return Allocate(_Al, *_Count);
    }

    /// <summary>
    /// Allocates one more char than the requested capacity and then puts the capacity back; for
    /// example, a capacity of 7 allocates 8 chars (16 bytes) and *_Capacity reads 7 again on
    /// return.
    /// </summary>
    internal static unsafe char* AllocateForCapacity(std.kp* _Al, ulong* _Capacity)
    {
        *_Capacity += 1uL;
        ulong count = *_Capacity;
        char* memory = Allocate(_Al, count);
        *_Capacity -= 1uL;
        return memory;
    }

    internal static unsafe char** Move(char** _Val)
    {
        return _Val;
    }

    internal static unsafe char** PassCharPointer(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructFrom(char** _Obj, char** _Val)
    {
        *_Obj = *_Val;
    }

    internal static unsafe void Destruct(std._Fake_proxy_ptr_impl* proxy)
    {
    }

    internal static unsafe char* Unfancy(char* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void Construct(std._Container_base0* container, std._Fake_allocator* allocator)
    {
    }

    internal static unsafe void SwapProxy(std._Container_base0* container, std._Container_base0* other)
    {
    }

    internal static unsafe void* @new(ulong _Size, void* _Where)
    {
        return _Where;
    }

    internal static unsafe void Construct(std.pg._Bxty* buffer)
    {
    }

    internal static unsafe void Destruct(std.pg* value)
    {
    }

    internal static unsafe void Destruct(std.ps* pair)
    {
    }

    internal static unsafe void Destruct(std._Container_base0* container)
    {
    }

    internal static unsafe std.kp* GetConstAllocator(std.ps* pair)
    {
        return (std.kp*)pair;
    }

    internal static unsafe std.kp* GetConstAllocator(std.ej* instance)
    {
        return (std.kp*)instance;
    }

    internal static unsafe void Destroy(char** _Obj)
    {
    }

    internal static unsafe void Destruct(std.pg._Bxty* buffer)
    {
    }

    /// <summary>
    /// Copies a single char from _Right to _Left.
    /// </summary>
    internal static unsafe void Assign(char* _Left, char* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Returns null for a null source. Otherwise it allocates 40 bytes, runs ktn on the block, and
    /// passes the source together with the constructed object to nir, returning what nir returns.
    /// </summary>
    internal static unsafe GeneratedClasses.CHardwareDeviceInfo* ToNative(CaptureDotNet.HardwareDeviceInfo source)
    {
        if (source == null)
        {
            return null;
        }

        // The 40-byte size here must match the size given to delete in the finally block below,
        // since both describe the same block.
        GeneratedClasses.CHardwareDeviceInfo* native = (GeneratedClasses.CHardwareDeviceInfo*)@new(40uL);
        GeneratedClasses.CHardwareDeviceInfo* constructed;
        bool done = false;
        try{
            // If @new returned null, constructed stays null and that null is what reaches nir.
            if (native != null)
            {
                constructed = ktn(native);
            }
            else{
                constructed = null;
            }

            // done becomes true only after construction finishes; if ktn throws, done is still
            // false when the finally block runs.
            done = true;
        }
        finally{
            // The block is freed only when construction failed, so no memory leaks on an
            // exception; on success, ownership of the block passes on through nir.
            if (!done)
            {
                delete((void*)native, 40uL);
            }

        }

        return nir(source, constructed);
    }

    /// <summary>
    /// Returns null for a null native pointer; otherwise it creates a default managed instance and
    /// passes it with the native source to nit, returning nit's result.
    /// </summary>
    internal static unsafe CaptureDotNet.HardwareDeviceInfo ToManaged(GeneratedClasses.CHardwareDeviceInfo* source)
    {
        if (source == null)
        {
            return null;
        }

        return nit(source, new CaptureDotNet.HardwareDeviceInfo());
    }

    /// <summary>
    /// Same allocate, construct and free-on-failure steps as the HardwareDeviceInfo conversion,
    /// with a 32-byte block and ktr as the constructor.
    /// </summary>
    internal static unsafe GeneratedClasses.CHwDeviceInfoList* ToNative(CaptureDotNet.HwDeviceInfoList source)
    {
        if (source == null)
        {
            return null;
        }

        GeneratedClasses.CHwDeviceInfoList* native = (GeneratedClasses.CHwDeviceInfoList*)@new(32uL);
        GeneratedClasses.CHwDeviceInfoList* constructed;
        bool done = false;
        try{
            if (native != null)
            {
                constructed = ktr(native);
            }
            else{
                constructed = null;
            }

            done = true;
        }
        finally{
            if (!done)
            {
                delete((void*)native, 32uL);
            }

        }

        return nir(source, constructed);
    }

    /// <summary>
    /// Null maps to null; otherwise a new HwDeviceInfoList is handed to nit with the native source.
    /// </summary>
    internal static unsafe CaptureDotNet.HwDeviceInfoList ToManaged(GeneratedClasses.CHwDeviceInfoList* source)
    {
        if (source == null)
        {
            return null;
        }

        return nit(source, new CaptureDotNet.HwDeviceInfoList());
    }

    /// <summary>
    /// Same steps with a 32-byte block and ktv; here done is declared before constructed, which
    /// does not change the behavior.
    /// </summary>
    internal static unsafe GeneratedClasses.CDirectionList* ToNative(CaptureDotNet.DirectionList source)
    {
        if (source == null)
        {
            return null;
        }

        GeneratedClasses.CDirectionList* native = (GeneratedClasses.CDirectionList*)@new(32uL);
        bool done = false;
        GeneratedClasses.CDirectionList* constructed;
        try{
            if (native != null)
            {
                constructed = ktv(native);
            }
            else{
                constructed = null;
            }

            done = true;
        }
        finally{
            if (!done)
            {
                delete((void*)native, 32uL);
            }

        }

        return nir(source, constructed);
    }

    internal static unsafe CaptureDotNet.DirectionList ToManaged(GeneratedClasses.CDirectionList* source)
    {
        if (source == null)
        {
            return null;
        }

        return nit(source, new CaptureDotNet.DirectionList());
    }

    /// <summary>
    /// Same steps with a 32-byte block and ktz.
    /// </summary>
    internal static unsafe GeneratedClasses.CPresetsProfilesImportFileNames* ToNative(CaptureDotNet.PresetsProfilesImportFileNames source)
    {
        if (source == null)
        {
            return null;
        }

        GeneratedClasses.CPresetsProfilesImportFileNames* native = (GeneratedClasses.CPresetsProfilesImportFileNames*)@new(32uL);
        GeneratedClasses.CPresetsProfilesImportFileNames* constructed;
        bool done = false;
        try{
            if (native != null)
            {
                constructed = ktz(native);
            }
            else{
                constructed = null;
            }

            done = true;
        }
        finally{
            if (!done)
            {
                delete((void*)native, 32uL);
            }

        }

        return nir(source, constructed);
    }

    internal static unsafe CaptureDotNet.PresetsProfilesImportFileNames ToManaged(GeneratedClasses.CPresetsProfilesImportFileNames* source)
    {
        if (source == null)
        {
            return null;
        }

        return nit(source, new CaptureDotNet.PresetsProfilesImportFileNames());
    }

    /// <summary>
    /// Same steps with the largest block in this group, 176 bytes, and kud as the constructor; the
    /// delete size in the finally block matches.
    /// </summary>
    internal static unsafe GeneratedClasses.CRecorderUISettings* ToNative(CaptureDotNet.RecorderUI.RecorderUISettings source)
    {
        if (source == null)
        {
            return null;
        }

        GeneratedClasses.CRecorderUISettings* native = (GeneratedClasses.CRecorderUISettings*)@new(176uL);
        GeneratedClasses.CRecorderUISettings* constructed;
        bool done = false;
        try{
            if (native != null)
            {
                constructed = kud(native);
            }
            else{
                constructed = null;
            }

            done = true;
        }
        finally{
            if (!done)
            {
                delete((void*)native, 176uL);
            }

        }

        return nir(source, constructed);
    }

    internal static unsafe CaptureDotNet.RecorderUI.RecorderUISettings ToManaged(GeneratedClasses.CRecorderUISettings* source)
    {
        if (source == null)
        {
            return null;
        }

        return nit(source, new CaptureDotNet.RecorderUI.RecorderUISettings());
    }

    internal static unsafe CaptureDotNet.DataViewModel.SelectionSettings CopyToManaged(GeneratedClasses.CSelectionSettings* source, CaptureDotNet.DataViewModel.SelectionSettings dest)
    {
        if (source == null)
        {
            return dest;
        }

        return dest;
    }

    /// <summary>
    /// Same steps with a 24-byte block and kup.
    /// </summary>
    internal static unsafe GeneratedClasses.CSelectionSettingsClipboard* ToNative(CaptureDotNet.DataViewModel.SelectionSettingsClipboard source)
    {
        if (source == null)
        {
            return null;
        }

        GeneratedClasses.CSelectionSettingsClipboard* native = (GeneratedClasses.CSelectionSettingsClipboard*)@new(24uL);
        bool done = false;
        GeneratedClasses.CSelectionSettingsClipboard* constructed;
        try{
            if (native != null)
            {
                constructed = kup(native);
            }
            else{
                constructed = null;
            }

            done = true;
        }
        finally{
            if (!done)
            {
                delete((void*)native, 24uL);
            }

        }

        return nir(source, constructed);
    }

    /// <summary>
    /// Same steps with a 40-byte block and kut.
    /// </summary>
    internal static unsafe GeneratedClasses.CSelectionSettingsForVideoWindowDM* ToNative(CaptureDotNet.DataViewModel.SelectionSettingsForVideoWindowDM source)
    {
        if (source == null)
        {
            return null;
        }

        GeneratedClasses.CSelectionSettingsForVideoWindowDM* native = (GeneratedClasses.CSelectionSettingsForVideoWindowDM*)@new(40uL);
        bool done = false;
        GeneratedClasses.CSelectionSettingsForVideoWindowDM* constructed;
        try{
            if (native != null)
            {
                constructed = kut(native);
            }
            else{
                constructed = null;
            }

            done = true;
        }
        finally{
            if (!done)
            {
                delete((void*)native, 40uL);
            }

        }

        return nir(source, constructed);
    }

    /// <summary>
    /// Null maps to null; otherwise a new SelectionSettingsForVideoWindowDM is handed to nit with
    /// the native source.
    /// </summary>
    internal static unsafe CaptureDotNet.DataViewModel.SelectionSettingsForVideoWindowDM ToManaged(GeneratedClasses.CSelectionSettingsForVideoWindowDM* source)
    {
        if (source == null)
        {
            return null;
        }

        return nit(source, new CaptureDotNet.DataViewModel.SelectionSettingsForVideoWindowDM());
    }

    /// <summary>
    /// Same steps with a 24-byte block and kux.
    /// </summary>
    internal static unsafe GeneratedClasses.CSelectionSettingsMenu* ToNative(CaptureDotNet.DataViewModel.SelectionSettingsMenu source)
    {
        if (source == null)
        {
            return null;
        }

        GeneratedClasses.CSelectionSettingsMenu* native = (GeneratedClasses.CSelectionSettingsMenu*)@new(24uL);
        bool done = false;
        GeneratedClasses.CSelectionSettingsMenu* constructed;
        try{
            if (native != null)
            {
                constructed = kux(native);
            }
            else{
                constructed = null;
            }

            done = true;
        }
        finally{
            if (!done)
            {
                delete((void*)native, 24uL);
            }

        }

        return nir(source, constructed);
    }

    /// <summary>
    /// Same steps with a 32-byte block and kvb.
    /// </summary>
    internal static unsafe GeneratedClasses.CBindableRect* ToNative(CaptureDotNet.DataViewModel.BindableRect source)
    {
        if (source == null)
        {
            return null;
        }

        GeneratedClasses.CBindableRect* native = (GeneratedClasses.CBindableRect*)@new(32uL);
        bool done = false;
        GeneratedClasses.CBindableRect* constructed;
        try{
            if (native != null)
            {
                constructed = kvb(native);
            }
            else{
                constructed = null;
            }

            done = true;
        }
        finally{
            if (!done)
            {
                delete((void*)native, 32uL);
            }

        }

        return nir(source, constructed);
    }

    /// <summary>
    /// Null maps to null; otherwise a new BindableRect is handed to nit with the native source.
    /// </summary>
    internal static unsafe CaptureDotNet.DataViewModel.BindableRect ToManaged(GeneratedClasses.CBindableRect* source)
    {
        if (source == null)
        {
            return null;
        }

        return nit(source, new CaptureDotNet.DataViewModel.BindableRect());
    }

    /// <summary>
    /// Same steps with a 48-byte block and kvf.
    /// </summary>
    internal static unsafe GeneratedClasses.CSelectionSettingsRegion* ToNative(CaptureDotNet.DataViewModel.SelectionSettingsRegion source)
    {
        if (source == null)
        {
            return null;
        }

        GeneratedClasses.CSelectionSettingsRegion* native = (GeneratedClasses.CSelectionSettingsRegion*)@new(48uL);
        bool done = false;
        GeneratedClasses.CSelectionSettingsRegion* constructed;
        try{
            if (native != null)
            {
                constructed = kvf(native);
            }
            else{
                constructed = null;
            }

            done = true;
        }
        finally{
            if (!done)
            {
                delete((void*)native, 48uL);
            }

        }

        return nir(source, constructed);
    }

    internal static unsafe CaptureDotNet.DataViewModel.SelectionSettingsRegion ToManaged(GeneratedClasses.CSelectionSettingsRegion* source)
    {
        if (source == null)
        {
            return null;
        }

        return nit(source, new CaptureDotNet.DataViewModel.SelectionSettingsRegion());
    }

    /// <summary>
    /// Same steps with a 24-byte block and kvj.
    /// </summary>
    internal static unsafe GeneratedClasses.CSelectionSettingsScrollingWindow* ToNative(CaptureDotNet.DataViewModel.SelectionSettingsScrollingWindow source)
    {
        if (source == null)
        {
            return null;
        }

        GeneratedClasses.CSelectionSettingsScrollingWindow* native = (GeneratedClasses.CSelectionSettingsScrollingWindow*)@new(24uL);
        bool done = false;
        GeneratedClasses.CSelectionSettingsScrollingWindow* constructed;
        try{
            if (native != null)
            {
                constructed = kvj(native);
            }
            else{
                constructed = null;
            }

            done = true;
        }
        finally{
            if (!done)
            {
                delete((void*)native, 24uL);
            }

        }

        return nir(source, constructed);
    }

    /// <summary>
    /// Same steps with a 24-byte block and kvn.
    /// </summary>
    internal static unsafe GeneratedClasses.CBindableSize* ToNative(CaptureDotNet.DataViewModel.BindableSize source)
    {
        if (source == null)
        {
            return null;
        }

        GeneratedClasses.CBindableSize* native = (GeneratedClasses.CBindableSize*)@new(24uL);
        bool done = false;
        GeneratedClasses.CBindableSize* constructed;
        try{
            if (native != null)
            {
                constructed = kvn(native);
            }
            else{
                constructed = null;
            }

            done = true;
        }
        finally{
            if (!done)
            {
                delete((void*)native, 24uL);
            }

        }

        return nir(source, constructed);
    }

    /// <summary>
    /// Same steps with a 40-byte block and kvr.
    /// </summary>
    internal static unsafe GeneratedClasses.CSelectionSettingsWindow* ToNative(CaptureDotNet.DataViewModel.SelectionSettingsWindow source)
    {
        if (source == null)
        {
            return null;
        }

        GeneratedClasses.CSelectionSettingsWindow* native = (GeneratedClasses.CSelectionSettingsWindow*)@new(40uL);
        bool done = false;
        GeneratedClasses.CSelectionSettingsWindow* constructed;
        try{
            if (native != null)
            {
                constructed = kvr(native);
            }
            else{
                constructed = null;
            }

            done = true;
        }
        finally{
            if (!done)
            {
                delete((void*)native, 40uL);
            }

        }

        return nir(source, constructed);
    }

    /// <summary>
    /// Null maps to null; otherwise a new SelectionSettingsWindow is handed to nit with the native
    /// source.
    /// </summary>
    internal static unsafe CaptureDotNet.DataViewModel.SelectionSettingsWindow ToManaged(GeneratedClasses.CSelectionSettingsWindow* source)
    {
        if (source == null)
        {
            return null;
        }

        return nit(source, new CaptureDotNet.DataViewModel.SelectionSettingsWindow());
    }

    /// <summary>
    /// Same steps with a 48-byte block and kvv; the allocation size and the delete size must change
    /// together if the native layout changes.
    /// </summary>
    internal static unsafe GeneratedClasses.CShareAutoNameSettings* ToNative(CaptureDotNet.DataViewModel.ShareAutoNameSettings source)
    {
        if (source == null)
        {
            return null;
        }

        GeneratedClasses.CShareAutoNameSettings* native = (GeneratedClasses.CShareAutoNameSettings*)@new(48uL);
        GeneratedClasses.CShareAutoNameSettings* constructed;
        bool done = false;
        try{
            if (native != null)
            {
                constructed = kvv(native);
            }
            else{
                constructed = null;
            }

            done = true;
        }
        finally{
            if (!done)
            {
                delete((void*)native, 48uL);
            }

        }

        return nir(source, constructed);
    }

    /// <summary>
    /// Null maps to null; otherwise a new ShareAutoNameSettings is handed to nit with the native
    /// source.
    /// </summary>
    internal static unsafe CaptureDotNet.DataViewModel.ShareAutoNameSettings ToManaged(GeneratedClasses.CShareAutoNameSettings* source)
    {
        if (source == null)
        {
            return null;
        }

        return nit(source, new CaptureDotNet.DataViewModel.ShareAutoNameSettings());
    }

}
