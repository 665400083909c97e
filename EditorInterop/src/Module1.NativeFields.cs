internal unsafe partial class Module1
{
    /// <summary>
    /// Reads the 32-bit value held 36 bytes into the object and returns true only when it is zero.
    /// Every accessor family in this class reads, clears or writes this same offset-36 slot, each
    /// with its own pair of pointer types.
    /// </summary>
    internal unsafe static bool dff(std.ir* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == 0) ? true : false;
    }

    /// <summary>
    /// Passes the object straight on to dhh. The offset-36 slot is neither read nor written in this
    /// method.
    /// </summary>
    internal unsafe static void dfg(std.ir* self)
    {
        dhh(self);
        return;
    }

    /// <summary>
    /// Sets the offset-36 slot to zero and returns the same pointer so the call can be chained.
    /// After this call, dff on the same object returns true.
    /// </summary>
    internal unsafe static std.ir* dfh(std.ir* self)
    {
        *((int*)(((byte*)self) + 36)) = 0;
        return self;
    }

    /// <summary>
    /// Returns the offset-36 slot reinterpreted as a jj pointer. A slot cleared by dfl comes back
    /// as null, and a slot written by dhi comes back as the stored value.
    /// </summary>
    internal unsafe static std.jj* dfi(std.it* self)
    {
        return (std.jj*)(*((int*)(((byte*)self) + 36)));
    }

    /// <summary>
    /// Zero test on the offset-36 slot of an it object, matching dff. When it returns true, dfi on
    /// the same object returns null.
    /// </summary>
    internal unsafe static bool dfj(std.it* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == 0) ? true : false;
    }

    /// <summary>
    /// Hands the object to dhj and does nothing else.
    /// </summary>
    internal unsafe static void dfk(std.it* self)
    {
        dhj(self);
        return;
    }

    /// <summary>
    /// Clears the slot that dfi reads, so dfj returns true afterwards. Returning self allows the
    /// result to be used in the same expression.
    /// </summary>
    internal unsafe static std.it* dfl(std.it* self)
    {
        *((int*)(((byte*)self) + 36)) = 0;
        return self;
    }

    /// <summary>
    /// Same read as dfi, for iu objects with a jk result. dfn, dfo and dfp below complete the same
    /// pattern of read, zero test, forward and clear.
    /// </summary>
    internal unsafe static std.jk* dfm(std.iu* self)
    {
        return (std.jk*)(*((int*)(((byte*)self) + 36)));
    }

    internal unsafe static bool dfn(std.iu* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == 0) ? true : false;
    }

    /// <summary>
    /// Forwards to dhl; this is the only step in the iu family that calls out of this class.
    /// </summary>
    internal unsafe static void dfo(std.iu* self)
    {
        dhl(self);
        return;
    }

    internal unsafe static std.iu* dfp(std.iu* self)
    {
        *((int*)(((byte*)self) + 36)) = 0;
        return self;
    }

    /// <summary>
    /// Offset-36 read for iv objects, typed as jl. dfr, dfs and dft repeat the zero test, forward
    /// and clear steps for the same slot.
    /// </summary>
    internal unsafe static std.jl* dfq(std.iv* self)
    {
        return (std.jl*)(*((int*)(((byte*)self) + 36)));
    }

    internal unsafe static bool dfr(std.iv* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == 0) ? true : false;
    }

    internal unsafe static void dfs(std.iv* self)
    {
        dhn(self);
        return;
    }

    internal unsafe static std.iv* dft(std.iv* self)
    {
        *((int*)(((byte*)self) + 36)) = 0;
        return self;
    }

    /// <summary>
    /// Offset-36 read for iw objects, typed as jm. The next three methods follow the same four-step
    /// shape as the ir, it and iu families.
    /// </summary>
    internal unsafe static std.jm* dfu(std.iw* self)
    {
        return (std.jm*)(*((int*)(((byte*)self) + 36)));
    }

    internal unsafe static bool dfv(std.iw* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == 0) ? true : false;
    }

    internal unsafe static void dfw(std.iw* self)
    {
        dhp(self);
        return;
    }

    internal unsafe static std.iw* dfx(std.iw* self)
    {
        *((int*)(((byte*)self) + 36)) = 0;
        return self;
    }

    /// <summary>
    /// Offset-36 read for ix objects, typed as jn. The slot reads as null exactly when dfz reports
    /// true.
    /// </summary>
    internal unsafe static std.jn* dfy(std.ix* self)
    {
        return (std.jn*)(*((int*)(((byte*)self) + 36)));
    }

    internal unsafe static bool dfz(std.ix* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == 0) ? true : false;
    }

    internal unsafe static void dga(std.ix* self)
    {
        dhr(self);
        return;
    }

    internal unsafe static std.ix* dgb(std.ix* self)
    {
        *((int*)(((byte*)self) + 36)) = 0;
        return self;
    }

    /// <summary>
    /// Offset-36 read for iy objects, typed as jo. It pairs with dhs, which writes the same slot.
    /// </summary>
    internal unsafe static std.jo* dgc(std.iy* self)
    {
        return (std.jo*)(*((int*)(((byte*)self) + 36)));
    }

    internal unsafe static bool dgd(std.iy* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == 0) ? true : false;
    }

    internal unsafe static void dge(std.iy* self)
    {
        dht(self);
        return;
    }

    internal unsafe static std.iy* dgf(std.iy* self)
    {
        *((int*)(((byte*)self) + 36)) = 0;
        return self;
    }

    /// <summary>
    /// Offset-36 read for iz objects, typed as jp. It pairs with dhu, which writes the same slot.
    /// </summary>
    internal unsafe static std.jp* dgg(std.iz* self)
    {
        return (std.jp*)(*((int*)(((byte*)self) + 36)));
    }

    internal unsafe static bool dgh(std.iz* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == 0) ? true : false;
    }

    internal unsafe static void dgi(std.iz* self)
    {
        dhv(self);
        return;
    }

    internal unsafe static std.iz* dgj(std.iz* self)
    {
        *((int*)(((byte*)self) + 36)) = 0;
        return self;
    }

    /// <summary>
    /// Offset-36 read for ja objects, typed as jq. It pairs with dhw, which writes the same slot.
    /// </summary>
    internal unsafe static std.jq* dgk(std.ja* self)
    {
        return (std.jq*)(*((int*)(((byte*)self) + 36)));
    }

    internal unsafe static bool dgl(std.ja* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == 0) ? true : false;
    }

    internal unsafe static void dgm(std.ja* self)
    {
        dhx(self);
        return;
    }

    internal unsafe static std.ja* dgn(std.ja* self)
    {
        *((int*)(((byte*)self) + 36)) = 0;
        return self;
    }

    /// <summary>
    /// Offset-36 read for jb objects, typed as jr. It pairs with dhy, which writes the same slot.
    /// </summary>
    internal unsafe static std.jr* dgo(std.jb* self)
    {
        return (std.jr*)(*((int*)(((byte*)self) + 36)));
    }

    internal unsafe static bool dgp(std.jb* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == 0) ? true : false;
    }

    internal unsafe static void dgq(std.jb* self)
    {
        dhz(self);
        return;
    }

    internal unsafe static std.jb* dgr(std.jb* self)
    {
        *((int*)(((byte*)self) + 36)) = 0;
        return self;
    }

    /// <summary>
    /// Offset-36 read for jc objects, typed as js. It pairs with dia, the last of the setters
    /// below.
    /// </summary>
    internal unsafe static std.js* dgs(std.jc* self)
    {
        return (std.js*)(*((int*)(((byte*)self) + 36)));
    }

    internal unsafe static bool dgt(std.jc* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == 0) ? true : false;
    }

    internal unsafe static void dgu(std.jc* self)
    {
        dib(self);
        return;
    }

    internal unsafe static std.jc* dgv(std.jc* self)
    {
        *((int*)(((byte*)self) + 36)) = 0;
        return self;
    }

    /// <summary>
    /// Writes the pointer value into the offset-36 slot as a 32-bit int. Each setter from dgw to
    /// dia has this shape for its own pair of types, and the getters above read the same slot back.
    /// </summary>
    internal unsafe static void dgw(std.il* self,std.jd* _Ptr)
    {
        *((int*)(((byte*)self) + 36)) = (int)_Ptr;
        return;
    }

    internal unsafe static void dgy(std.im* self,std.je* _Ptr)
    {
        *((int*)(((byte*)self) + 36)) = (int)_Ptr;
        return;
    }

    internal unsafe static void dha(std.io* self,std.jf* _Ptr)
    {
        *((int*)(((byte*)self) + 36)) = (int)_Ptr;
        return;
    }

    internal unsafe static void dhc(std.ip* self,std.jg* _Ptr)
    {
        *((int*)(((byte*)self) + 36)) = (int)_Ptr;
        return;
    }

    internal unsafe static void dhe(std.iq* self,std.jh* _Ptr)
    {
        *((int*)(((byte*)self) + 36)) = (int)_Ptr;
        return;
    }

    /// <summary>
    /// Setter for the ir family. A nonzero pointer stored here makes dff return false until dfh
    /// clears the slot again.
    /// </summary>
    internal unsafe static void dhg(std.ir* self,std.ji* _Ptr)
    {
        *((int*)(((byte*)self) + 36)) = (int)_Ptr;
        return;
    }

    internal unsafe static void dhi(std.it* self,std.jj* _Ptr)
    {
        *((int*)(((byte*)self) + 36)) = (int)_Ptr;
        return;
    }

    internal unsafe static void dhk(std.iu* self,std.jk* _Ptr)
    {
        *((int*)(((byte*)self) + 36)) = (int)_Ptr;
        return;
    }

    internal unsafe static void dhm(std.iv* self,std.jl* _Ptr)
    {
        *((int*)(((byte*)self) + 36)) = (int)_Ptr;
        return;
    }

    internal unsafe static void dho(std.iw* self,std.jm* _Ptr)
    {
        *((int*)(((byte*)self) + 36)) = (int)_Ptr;
        return;
    }

    internal unsafe static void dhq(std.ix* self,std.jn* _Ptr)
    {
        *((int*)(((byte*)self) + 36)) = (int)_Ptr;
        return;
    }

    internal unsafe static void dhs(std.iy* self,std.jo* _Ptr)
    {
        *((int*)(((byte*)self) + 36)) = (int)_Ptr;
        return;
    }

    internal unsafe static void dhu(std.iz* self,std.jp* _Ptr)
    {
        *((int*)(((byte*)self) + 36)) = (int)_Ptr;
        return;
    }

    internal unsafe static void dhw(std.ja* self,std.jq* _Ptr)
    {
        *((int*)(((byte*)self) + 36)) = (int)_Ptr;
        return;
    }

    internal unsafe static void dhy(std.jb* self,std.jr* _Ptr)
    {
        *((int*)(((byte*)self) + 36)) = (int)_Ptr;
        return;
    }

    internal unsafe static void dia(std.jc* self,std.js* _Ptr)
    {
        *((int*)(((byte*)self) + 36)) = (int)_Ptr;
        return;
    }

    /// <summary>
    /// Returns true when the offset-36 slot holds the object's own address. A slot written by dgw
    /// with self as the argument compares equal, while a cleared slot compares unequal for any
    /// non-null self.
    /// </summary>
    internal unsafe static bool dic(std.il* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == ((int)self)) ? true : false;
    }

    internal unsafe static bool did(std.im* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == ((int)self)) ? true : false;
    }

    internal unsafe static bool die(std.io* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == ((int)self)) ? true : false;
    }

    internal unsafe static bool dif(std.ip* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == ((int)self)) ? true : false;
    }

    internal unsafe static bool dig(std.iq* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == ((int)self)) ? true : false;
    }

    /// <summary>
    /// Same self-address test for ir objects. A slot set to zero by dfh fails this test unless self
    /// is itself null.
    /// </summary>
    internal unsafe static bool dih(std.ir* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == ((int)self)) ? true : false;
    }

    internal unsafe static bool dii(std.it* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == ((int)self)) ? true : false;
    }

    internal unsafe static bool dij(std.iu* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == ((int)self)) ? true : false;
    }

    internal unsafe static bool dik(std.iv* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == ((int)self)) ? true : false;
    }

    internal unsafe static bool dil(std.iw* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == ((int)self)) ? true : false;
    }

    internal unsafe static bool dim(std.ix* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == ((int)self)) ? true : false;
    }

    internal unsafe static bool din(std.iy* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == ((int)self)) ? true : false;
    }

    internal unsafe static bool dio(std.iz* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == ((int)self)) ? true : false;
    }

    internal unsafe static bool dip(std.ja* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == ((int)self)) ? true : false;
    }

    internal unsafe static bool diq(std.jb* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == ((int)self)) ? true : false;
    }

    internal unsafe static bool dir(std.jc* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == ((int)self)) ? true : false;
    }

    /// <summary>
    /// Returns the same address typed as void*, with no offset. dis through djh each do this for
    /// their own type.
    /// </summary>
    internal unsafe static void* dis(std.il* self)
    {
        return self;
    }

    internal unsafe static void* dit(std.im* self)
    {
        return self;
    }

    internal unsafe static void* diu(std.io* self)
    {
        return self;
    }

    internal unsafe static void* div(std.ip* self)
    {
        return self;
    }

    internal unsafe static void* diw(std.iq* self)
    {
        return self;
    }

    internal unsafe static void* dix(std.ir* self)
    {
        return self;
    }

    internal unsafe static void* diy(std.it* self)
    {
        return self;
    }

    internal unsafe static void* diz(std.iu* self)
    {
        return self;
    }

    internal unsafe static void* dja(std.iv* self)
    {
        return self;
    }

    internal unsafe static void* djb(std.iw* self)
    {
        return self;
    }

    internal unsafe static void* djc(std.ix* self)
    {
        return self;
    }

    internal unsafe static void* djd(std.iy* self)
    {
        return self;
    }

    internal unsafe static void* dje(std.iz* self)
    {
        return self;
    }

    internal unsafe static void* djf(std.ja* self)
    {
        return self;
    }

    internal unsafe static void* djg(std.jb* self)
    {
        return self;
    }

    internal unsafe static void* djh(std.jc* self)
    {
        return self;
    }

    /// <summary>
    /// Reinterprets both self and _Right as il pointers and passes them to dko. Each method from
    /// djy to dkn maps one source type to one target type this way, so both operands must be laid
    /// out as the target type expects.
    /// </summary>
    internal unsafe static void djy(std.ik* self,std.ik* _Right)
    {
        dko(((std.il*)self),((std.il*)_Right));
        return;
    }

    internal unsafe static void djz(std.ij* self,std.ij* _Right)
    {
        dkq(((std.im*)self),((std.im*)_Right));
        return;
    }

    internal unsafe static void dka(std.ii* self,std.ii* _Right)
    {
        dks(((std.io*)self),((std.io*)_Right));
        return;
    }

    internal unsafe static void dkb(std.ih* self,std.ih* _Right)
    {
        dku(((std.ip*)self),((std.ip*)_Right));
        return;
    }

    internal unsafe static void dkc(std.ig* self,std.ig* _Right)
    {
        dkw(((std.iq*)self),((std.iq*)_Right));
        return;
    }

    /// <summary>
    /// Maps ie onto ir for dky, following the same two-pointer pattern as djy.
    /// </summary>
    internal unsafe static void dkd(std.ie* self,std.ie* _Right)
    {
        dky(((std.ir*)self),((std.ir*)_Right));
        return;
    }

    internal unsafe static void dke(std.ic* self,std.ic* _Right)
    {
        dla(((std.it*)self),((std.it*)_Right));
        return;
    }

    internal unsafe static void dkf(std.ib* self,std.ib* _Right)
    {
        dlc(((std.iu*)self),((std.iu*)_Right));
        return;
    }

    internal unsafe static void dkg(std.ia* self,std.ia* _Right)
    {
        dle(((std.iv*)self),((std.iv*)_Right));
        return;
    }

    internal unsafe static void dkh(std.hz* self,std.hz* _Right)
    {
        dlg(((std.iw*)self),((std.iw*)_Right));
        return;
    }

    internal unsafe static void dki(std.hy* self,std.hy* _Right)
    {
        dli(((std.ix*)self),((std.ix*)_Right));
        return;
    }

    internal unsafe static void dkj(std.hx* self,std.hx* _Right)
    {
        dlk(((std.iy*)self),((std.iy*)_Right));
        return;
    }

    internal unsafe static void dkk(std.hw* self,std.hw* _Right)
    {
        dlm(((std.iz*)self),((std.iz*)_Right));
        return;
    }

    internal unsafe static void dkl(std.hv* self,std.hv* _Right)
    {
        dlo(((std.ja*)self),((std.ja*)_Right));
        return;
    }

    internal unsafe static void dkm(std.hu* self,std.hu* _Right)
    {
        dlq(((std.jb*)self),((std.jb*)_Right));
        return;
    }

    internal unsafe static void dkn(std.ht* self,std.ht* _Right)
    {
        dls(((std.jc*)self),((std.jc*)_Right));
        return;
    }

    /// <summary>
    /// Returns the address unchanged as void*, exactly as dis does. ekt through eli repeat this for
    /// each of the same types.
    /// </summary>
    internal unsafe static void* ekt(std.il* self)
    {
        return self;
    }

    internal unsafe static void* eku(std.im* self)
    {
        return self;
    }

    internal unsafe static void* ekv(std.io* self)
    {
        return self;
    }

    internal unsafe static void* ekw(std.ip* self)
    {
        return self;
    }

    internal unsafe static void* ekx(std.iq* self)
    {
        return self;
    }

    internal unsafe static void* eky(std.ir* self)
    {
        return self;
    }

    internal unsafe static void* ekz(std.it* self)
    {
        return self;
    }

    internal unsafe static void* ela(std.iu* self)
    {
        return self;
    }

    internal unsafe static void* elb(std.iv* self)
    {
        return self;
    }

    internal unsafe static void* elc(std.iw* self)
    {
        return self;
    }

    internal unsafe static void* eld(std.ix* self)
    {
        return self;
    }

    internal unsafe static void* ele(std.iy* self)
    {
        return self;
    }

    internal unsafe static void* elf(std.iz* self)
    {
        return self;
    }

    internal unsafe static void* elg(std.ja* self)
    {
        return self;
    }

    internal unsafe static void* elh(std.jb* self)
    {
        return self;
    }

    internal unsafe static void* eli(std.jc* self)
    {
        return self;
    }

    /// <summary>
    /// Returns _Arg unchanged. dmk through dnp each do this for one pointer type, so they only
    /// change the static type seen by the caller.
    /// </summary>
    internal unsafe static std.ht* dmk(std.ht* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.hu* dml(std.hu* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.hv* dmm(std.hv* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.hw* dmn(std.hw* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.hx* dmo(std.hx* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.hy* dmp(std.hy* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.hz* dmq(std.hz* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ia* dmr(std.ia* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ib* dms(std.ib* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ic* dmt(std.ic* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ie* dmu(std.ie* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ig* dmv(std.ig* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ih* dmw(std.ih* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ii* dmx(std.ii* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ij* dmy(std.ij* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ik* dmz(std.ik* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.il* dna(std.il* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.im* dnb(std.im* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.io* dnc(std.io* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ip* dnd(std.ip* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.iq* dne(std.iq* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ir* dnf(std.ir* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.it* dng(std.it* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.iu* dnh(std.iu* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.iv* dni(std.iv* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.iw* dnj(std.iw* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ix* dnk(std.ix* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.iy* dnl(std.iy* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.iz* dnm(std.iz* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ja* dnn(std.ja* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.jb* dno(std.jb* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.jc* dnp(std.jc* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads offset 36 of a jw object as a jx pointer, using the same slot rule as the families
    /// above.
    /// </summary>
    internal unsafe static std.jx* dnr(std.jw* self)
    {
        return (std.jx*)(*((int*)(((byte*)self) + 36)));
    }

    /// <summary>
    /// Zero test for the jw slot. It returns true exactly when dnr would return null.
    /// </summary>
    internal unsafe static bool dns(std.jw* self)
    {
        return ((*((int*)(((byte*)self) + 36))) == 0) ? true : false;
    }

    /// <summary>
    /// The second argument is never read. The two nested comparisons reduce to one rule: true when
    /// the offset-36 slot of _Other is nonzero.
    /// </summary>
    internal unsafe static bool dnt(std.jv* _Other,void* unused)
    {
        return ((((*((int*)(((byte*)_Other) + 36))) == 0) ? true : false) == false) ? true : false;
    }

    internal unsafe static HICON__** dnu(HICON__** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same nonzero test as dnt, applied to self. It is the opposite sense of the zero tests such
    /// as dns.
    /// </summary>
    internal unsafe static bool dnv(std.jv* self)
    {
        return ((((*((int*)(((byte*)self) + 36))) == 0) ? true : false) == false) ? true : false;
    }

    /// <summary>
    /// Returns _Val unchanged; the std.al argument is not read.
    /// </summary>
    internal unsafe static char* dnw(char* _Val,std.al unused)
    {
        return _Val;
    }

    internal unsafe static char* dnx(char* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Reinterprets the ka object as a jz pointer at the same address, with no offset added. doa
    /// does the same for kb.
    /// </summary>
    internal unsafe static std.jz* dnz(std.ka* self)
    {
        return ((std.jz*)self);
    }

    internal unsafe static std.jz* doa(std.kb* self)
    {
        return ((std.jz*)self);
    }

    /// <summary>
    /// Puts a CDPI into its not-yet-queried state. Byte 0 is the queried flag, and the ints at
    /// offsets 4 and 8 are the horizontal and vertical scales, both set to 96. With 96 in both, dof
    /// and dog return their input unchanged until doh reads real values, because MulDiv(x, 96, 96)
    /// is x.
    /// </summary>
    internal unsafe static CDPI* doe(CDPI* self)
    {
        *((sbyte*)self) = 0;
        *((int*)(((byte*)self) + 4)) = 96;
        *((int*)(((byte*)self) + 8)) = 96;
        return self;
    }

    /// <summary>
    /// Scales a horizontal value from a base of 96 to the value at offset 4, calling doh first so
    /// that field is filled. Example: with 144 stored, x = 100 gives MulDiv(100, 144, 96) = 150.
    /// MulDiv keeps the intermediate product in 64 bits, so large x does not overflow before the
    /// division.
    /// </summary>
    internal unsafe static int dof(CDPI* self,int x)
    {
        doh(self);
        return MulDiv(x,(*((int*)(((byte*)self) + 4))),96);
    }

    /// <summary>
    /// Vertical counterpart of dof, using the field at offset 8. Example: with 120 stored, y = 48
    /// gives MulDiv(48, 120, 96) = 60.
    /// </summary>
    internal unsafe static int dog(CDPI* self,int y)
    {
        doh(self);
        return MulDiv(y,(*((int*)(((byte*)self) + 8))),96);
    }

    /// <summary>
    /// Fills the two scale fields at most once per object, with byte 0 as the guard. Repeated calls
    /// after the first make no GetDC call.
    /// </summary>
    internal unsafe static void doh(CDPI* self)
    {
        // The flag is set after this block whether or not GetDC succeeded. A failed query is
        // therefore not retried, and later calls return at once.
        if (((int)(*((sbyte*)self))) == 0)
        {
            HDC__* screenDC = GetDC(null);
            // When GetDC returns null, both fields keep what they held, which is 96 after doe, so
            // scaling stays at identity.
            if (screenDC!=null)
            {
                *((int*)(((byte*)self) + 4)) = GetDeviceCaps(screenDC,88);
                *((int*)(((byte*)self) + 8)) = GetDeviceCaps(screenDC,90);
                // The screen DC from GetDC(null) is released straight after both GetDeviceCaps
                // reads, and ReleaseDC's result is discarded.
                var _ = ReleaseDC(null,screenDC);
            }
            *((sbyte*)self) = 1;
        }
        return;
    }

    /// <summary>
    /// Connects every playback-control event to its matching handler. Each call adds a new set of
    /// delegates and nothing here removes them, so calling it twice makes each handler run twice
    /// per event.
    /// </summary>
    internal unsafe static void dol(CManagedPlayerControls* self)
    {
        // The pointer named controls is just self plus 20 bytes. drb turns that slot into the
        // object whose events are subscribed, and dqo on self supplies the object whose On*
        // methods handle them.
        CManagedPlayerControls* controls = ((CManagedPlayerControls*)(((byte*)self) + 20));

        drb((msclr.delegate_map.@internal.kk*)controls).PlayPause += new System.EventHandler(dqo((msclr.delegate_map.@internal.kh*)self,self).OnPlayPause);
        drb((msclr.delegate_map.@internal.kk*)controls).PrevFrame += new System.EventHandler(dqo((msclr.delegate_map.@internal.kh*)self,self).OnPrevFrame);
        drb((msclr.delegate_map.@internal.kk*)controls).NextFrame += new System.EventHandler(dqo((msclr.delegate_map.@internal.kh*)self,self).OnNextFrame);
        drb((msclr.delegate_map.@internal.kk*)controls).FirstFrame += new System.EventHandler(dqo((msclr.delegate_map.@internal.kh*)self,self).OnFirstFrame);
        drb((msclr.delegate_map.@internal.kk*)controls).LastFrame += new System.EventHandler(dqo((msclr.delegate_map.@internal.kh*)self,self).OnLastFrame);
        drb((msclr.delegate_map.@internal.kk*)controls).SaveFrame += new System.EventHandler(dqo((msclr.delegate_map.@internal.kh*)self,self).OnSaveFrame);

        // This event and the later slider, trimmer and cut-range events use EventHandler<T>, so
        // their handlers must take the matching VideoPlaybackControls argument class.
        drb((msclr.delegate_map.@internal.kk*)controls).SaveAsGif += new System.EventHandler<VideoPlaybackControls.CreateGifEventArgs>(dqo((msclr.delegate_map.@internal.kh*)self,self).OnSaveAsGif);

        drb((msclr.delegate_map.@internal.kk*)controls).CutFrames += new System.EventHandler(dqo((msclr.delegate_map.@internal.kh*)self,self).OnCutFrames);
        drb((msclr.delegate_map.@internal.kk*)controls).CancelCutFrames += new System.EventHandler(dqo((msclr.delegate_map.@internal.kh*)self,self).OnCancelCutFrames);

        drb((msclr.delegate_map.@internal.kk*)controls).ModifyCutFrames += new System.EventHandler<VideoPlaybackControls.CutFramesEventArgs>(dqo((msclr.delegate_map.@internal.kh*)self,self).OnModifyCutFrames);
        drb((msclr.delegate_map.@internal.kk*)controls).ScrubberChange += new System.EventHandler<VideoPlaybackControls.SliderEventArgs>(dqo((msclr.delegate_map.@internal.kh*)self,self).OnScrubberChange);
        drb((msclr.delegate_map.@internal.kk*)controls).TrimmerChange += new System.EventHandler<VideoPlaybackControls.TrimmerEventArgs>(dqo((msclr.delegate_map.@internal.kh*)self,self).OnTrimmerChange);
        drb((msclr.delegate_map.@internal.kk*)controls).VolumeChange += new System.EventHandler<VideoPlaybackControls.SliderEventArgs>(dqo((msclr.delegate_map.@internal.kh*)self,self).OnVolumeChange);
        return;
    }

    /// <summary>
    /// Takes Width from the element reached through drg at offset 16, rounds it to an int and
    /// scales it by the CDPI at offset 24. Example: Width 200.4 rounds to 200, and with 120 at the
    /// CDPI's offset 4 the result is MulDiv(200, 120, 96) = 250.
    /// </summary>
    internal unsafe static int dom(CManagedPlayerControls* self)
    {
        // Math.Round without arguments rounds halves to even, so 200.5 becomes 200 and 201.5
        // becomes 202 before scaling.
        int width = ((int)System.Math.Round(((System.Windows.FrameworkElement)drg((msclr.delegate_map.@internal.kl*)(((byte*)self) + 16))).Width));

        CDPI* dpi = ((CDPI*)(((byte*)self) + 24));
        // doh must run before the offset-4 read. Otherwise the field may still hold 96 from doe
        // rather than the screen value.
        doh(dpi);
        return MulDiv(width,(*((int*)(((byte*)dpi) + 4))),96);
    }

    /// <summary>
    /// Height counterpart of dom, scaling by the CDPI field at offset 8 instead of offset 4.
    /// </summary>
    internal unsafe static int don(CManagedPlayerControls* self)
    {
        int height = ((int)System.Math.Round(((System.Windows.FrameworkElement)drg((msclr.delegate_map.@internal.kl*)(((byte*)self) + 16))).Height));

        CDPI* dpi = ((CDPI*)(((byte*)self) + 24));
        doh(dpi);
        return MulDiv(height,(*((int*)(((byte*)dpi) + 8))),96);
    }

    /// <summary>
    /// Reads ScrubberMin from the object held at offset 20. dpc, dpd, dpe and dpf below read or set
    /// the other scrubber properties through the same slot.
    /// </summary>
    internal unsafe static double dpb(CManagedPlayerControls* self)
    {
        return drb((msclr.delegate_map.@internal.kk*)(((byte*)self) + 20)).ScrubberMin;
    }

    internal unsafe static void dpc(CManagedPlayerControls* self,double min)
    {
        drb((msclr.delegate_map.@internal.kk*)(((byte*)self) + 20)).ScrubberMin = min;
        return;
    }

    internal unsafe static double dpd(CManagedPlayerControls* self)
    {
        return drb((msclr.delegate_map.@internal.kk*)(((byte*)self) + 20)).ScrubberMax;
    }

    internal unsafe static void dpe(CManagedPlayerControls* self,double max)
    {
        drb((msclr.delegate_map.@internal.kk*)(((byte*)self) + 20)).ScrubberMax = max;
        return;
    }

    /// <summary>
    /// Sets ScrubberPosition directly; nothing here clamps pos between ScrubberMin and ScrubberMax.
    /// </summary>
    internal unsafe static void dpf(CManagedPlayerControls* self,double pos)
    {
        drb((msclr.delegate_map.@internal.kk*)(((byte*)self) + 20)).ScrubberPosition = pos;
        return;
    }

    /// <summary>
    /// Passes the cut-mode flag to IsCutting unchanged.
    /// </summary>
    internal unsafe static void dph(CManagedPlayerControls* self,bool cutMode)
    {
        drb((msclr.delegate_map.@internal.kk*)(((byte*)self) + 20)).IsCutting = cutMode;
        return;
    }

    /// <summary>
    /// FrameEpsilon receives the value as given; this method applies no check or scaling.
    /// </summary>
    internal unsafe static void dpj(CManagedPlayerControls* self,double frameEpsilon)
    {
        drb((msclr.delegate_map.@internal.kk*)(((byte*)self) + 20)).FrameEpsilon = frameEpsilon;
        return;
    }

    /// <summary>
    /// Sets LeftFramePosition; dpl sets RightFramePosition the same way, and neither compares the
    /// two values.
    /// </summary>
    internal unsafe static void dpk(CManagedPlayerControls* self,double pos)
    {
        drb((msclr.delegate_map.@internal.kk*)(((byte*)self) + 20)).LeftFramePosition = pos;
        return;
    }

    internal unsafe static void dpl(CManagedPlayerControls* self,double pos)
    {
        drb((msclr.delegate_map.@internal.kk*)(((byte*)self) + 20)).RightFramePosition = pos;
        return;
    }

    /// <summary>
    /// TotalTime gets dpo's result for the seconds value, and TotalTimeD keeps the raw double. Both
    /// are set on every call.
    /// </summary>
    internal unsafe static void dpm(CManagedPlayerControls* self,double totalTimeInSeconds)
    {
        CManagedPlayerControls* controls = ((CManagedPlayerControls*)(((byte*)self) + 20));
        drb((msclr.delegate_map.@internal.kk*)controls).TotalTime = dpo(self,totalTimeInSeconds);
        drb((msclr.delegate_map.@internal.kk*)controls).TotalTimeD = totalTimeInSeconds;
        return;
    }

    /// <summary>
    /// Routes one time value by frameID: 0 updates the playhead, 1 the left selection handle, and
    /// any other value, such as 2 or -1, the right handle. Each tooltip string is dpo's result,
    /// then a semicolon, then dpp's result.
    /// </summary>
    internal unsafe static void dpn(CManagedPlayerControls* self,double currentTimeInSeconds,int frameID)
    {
        CManagedPlayerControls* controls;
        if (frameID == 0)
        {
            controls = ((CManagedPlayerControls*)(((byte*)self) + 20));

            drb((msclr.delegate_map.@internal.kk*)controls).CurrentTime = dpo(self,currentTimeInSeconds);
            drb((msclr.delegate_map.@internal.kk*)controls).PlayheadFrameTooltipContent = (dpo(self,currentTimeInSeconds)+";")+dpp(self,currentTimeInSeconds);
            // A handle flagged as snapped follows the playhead, so its selection seconds are
            // overwritten with the current time on each frameID 0 update. The right handle is
            // checked first, then the left.
            if (drb((msclr.delegate_map.@internal.kk*)controls).RightFrameHandleSnapped)
            {
                drb((msclr.delegate_map.@internal.kk*)controls).RightSelectionSeconds = currentTimeInSeconds;
            }
            if (drb((msclr.delegate_map.@internal.kk*)controls).LeftFrameHandleSnapped)
            {
                drb((msclr.delegate_map.@internal.kk*)controls).LeftSelectionSeconds = currentTimeInSeconds;
            }
        }
        else
        {
            // Only the handle named by frameID changes here. Snapped flags are not consulted, and
            // the playhead time is left as it was.
            if (frameID == 1)
            {
                controls = ((CManagedPlayerControls*)(((byte*)self) + 20));
                drb((msclr.delegate_map.@internal.kk*)controls).LeftSelectionSeconds = currentTimeInSeconds;
                drb((msclr.delegate_map.@internal.kk*)controls).LeftFrameTooltipContent = (dpo(self,currentTimeInSeconds)+";")+dpp(self,currentTimeInSeconds);
            }
            else
            {
                controls = ((CManagedPlayerControls*)(((byte*)self) + 20));
                drb((msclr.delegate_map.@internal.kk*)controls).RightSelectionSeconds = currentTimeInSeconds;
                drb((msclr.delegate_map.@internal.kk*)controls).RightFrameTooltipContent = (dpo(self,currentTimeInSeconds)+";")+dpp(self,currentTimeInSeconds);
            }
        }
        return;
    }

    /// <summary>
    /// Copies the requested playing state into IsPlaying without reading the current value first.
    /// </summary>
    internal unsafe static void dpq(CManagedPlayerControls* self,bool bStateToSwitchIsPlayingTo)
    {
        drb((msclr.delegate_map.@internal.kk*)(((byte*)self) + 20)).IsPlaying = bStateToSwitchIsPlayingTo;
        return;
    }

    /// <summary>
    /// Unpacks a packed 32-bit color: the low byte is red, the next byte green, the third byte
    /// blue, and the top byte is ignored. Example: 0x00336699 gives red 0x99, green 0x66 and blue
    /// 0x33.
    /// </summary>
    internal unsafe static void dpr(CManagedPlayerControls* self,uint color)
    {
        // Casting to ushort before the shift keeps only the low 16 bits, so shifting by 8 yields
        // exactly the second byte.
        System.Windows.Media.Color backgroundColor = System.Windows.Media.Color.FromRgb(((byte)color),((byte)(((ushort)color)>>8)),((byte)(color>>16)));
        drb((msclr.delegate_map.@internal.kk*)(((byte*)self) + 20)).BackgroundColor = backgroundColor;
        return;
    }

    /// <summary>
    /// false maps to Hidden, which in WPF still reserves the control's layout space, unlike
    /// Collapsed; true maps to Visible.
    /// </summary>
    internal unsafe static void dps(CManagedPlayerControls* self,bool visibilitiy)
    {
        System.Windows.Visibility visibility;
        if (!(visibilitiy))
        {
            visibility = System.Windows.Visibility.Hidden;
        }
        else
        {
            visibility = System.Windows.Visibility.Visible;
        }
        System.Windows.Visibility volumeVisibility = visibility;
        drb((msclr.delegate_map.@internal.kk*)(((byte*)self) + 20)).VolumeControlVisibility = volumeVisibility;
        return;
    }

    /// <summary>
    /// Passes fps straight to FramesPerSecond; zero or negative values are not filtered here.
    /// </summary>
    internal unsafe static void dpt(CManagedPlayerControls* self,double fps)
    {
        drb((msclr.delegate_map.@internal.kk*)(((byte*)self) + 20)).FramesPerSecond = fps;
        return;
    }

    /// <summary>
    /// Any nonzero value, negatives included, sets IsAnimatedGIF to true, and only 0 sets it to
    /// false. Example: 5 gives true.
    /// </summary>
    internal unsafe static void dpv(CManagedPlayerControls* self,int value)
    {
        int flag;
        if (value == 0)
        {
            flag = 0;
        }
        else
        {
            flag = 1;
        }
        bool isAnimated = ((flag!=0)?1:0)!=0;
        drb((msclr.delegate_map.@internal.kk*)(((byte*)self) + 20)).IsAnimatedGIF = isAnimated;
        return;
    }

    /// <summary>
    /// Reinterprets self as msclr.ki at the same address and returns dqv's result. dpy has the
    /// identical body, so both pass the same pointer to dqv.
    /// </summary>
    internal unsafe static EditorDotNet.FixVideoRotationInfoDialog dpx(msclr.kd* self)
    {
        return dqv(((msclr.ki*)self));
    }

    internal unsafe static EditorDotNet.FixVideoRotationInfoDialog dpy(msclr.kd* self)
    {
        return dqv(((msclr.ki*)self));
    }
}
