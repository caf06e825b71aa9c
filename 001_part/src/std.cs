// Native standard-library layouts (strings, maps, vectors, owning holders) named by the code.
// They stay opaque: the functions reach their fields through raw offsets.
namespace std
{
    internal struct _Container_base0 { }
    internal struct _Fake_allocator { }
    internal struct _Fake_proxy_ptr_impl { }
    internal struct _Iterator_base0 { }
    internal struct _Iterator_base12 { }
    internal struct exception_ptr { }
    internal struct bp { }
    internal struct he { }
    internal struct hq { }
    internal struct hs { }
    internal struct ht { }
    internal struct hu { }
    internal struct ib { }
    internal struct ih { }
    internal struct jd { }
    internal struct je { }
    internal struct jf { }
    internal struct jg { }
    internal struct ji { }
    internal struct jn { }
    internal struct jo { }
    internal struct jp { }
    internal struct jr { }
    internal struct js { }
    internal struct ju { }
    internal struct jv { }
    internal struct jw { }
    internal struct ka { }
    internal struct kc { }
    internal struct ke { }
    internal struct kf { }
    internal struct kk { }
    internal struct kl { }
    internal struct km { }
    internal struct ko { }
    internal struct kq { }
    internal struct kv { }
    internal struct kz { }
    internal struct lc { }
    internal struct le { }
    internal struct lj { }
    internal struct nq { }
    internal struct nr { }
    internal struct ns { }
    internal struct nt { }
    internal struct qq { }
    internal struct qs { }
    internal struct rb { }
    internal struct rc { }
    internal struct rz { }
    internal struct sa { }
    internal struct sd { }
    internal struct sf { }
}
