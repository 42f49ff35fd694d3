// Types this part uses and no file declares; used only through pointers, by value casts or named enum members.
internal struct ac { }
internal struct ad { }
internal struct ae { }
internal struct ag { }
internal struct ah { }
internal struct ai { }
internal struct aj { }
internal struct ak { }
internal struct Instance { }
internal struct Bitmap { }
internal struct bt { }
internal struct bx { }
internal struct cs { }
internal struct ct { }
internal struct cu { }
internal struct du { }
internal struct dx { }
internal struct dy { }
internal struct dz { }
internal struct ea { }
internal struct eb { }
internal struct ec { }
internal struct ed { }
internal struct ee { }
internal struct ef { }
internal struct eg { }
internal struct eh { }
internal struct ei { }
internal struct ej { }
internal struct ek { }
internal struct el { }
internal struct em { }
internal struct en { }
internal struct eo { }
internal struct ep { }
internal struct eq { }
internal struct er { }
internal struct es { }
internal struct et { }
internal struct HandleTable { }
internal struct MetaRecord { }
internal struct Guid { }
internal struct VariantHolder { }
internal struct Variant { }
internal struct ᜁ {
    internal enum ᜇ {}
}
internal struct ᜇ {
    internal struct ᜭ {
        /// <summary>
        /// Nested types named ᜀ appear under several parents, and each one is a separate type
        /// identified by its full enclosing path.
        /// </summary>
        internal struct ᜀ { }
    }
    internal struct ᜮ { }
}
internal struct ᜈ {
    internal struct ᜯ { }
    internal struct ᜰ { }
}
internal struct ᜉ {
    internal struct aa { }
    internal struct cv { }
    internal struct cw { }
    internal struct dw { }
    internal struct n { }
    internal struct o { }
    internal struct p {
        internal struct ᜀ { }
    }
    internal struct q { }
    internal struct r {
        /// <summary>
        /// An empty enum has int as its underlying type, so value casts accept any int and no named
        /// member exists.
        /// </summary>
        internal enum ᜀ {}
    }
    internal struct s { }
    internal struct t { }
    internal struct u {
        internal struct ᜀ { }
    }
    internal struct v { }
    internal struct w { }
    internal struct x { }
    internal struct z { }
    internal struct ᜱ { }
    internal struct ᝀ {
        internal struct ᜀ { }
    }
    internal struct ᝁ {
        internal struct ᜀ {
            /// <summary>
            /// The only enum here with a member: ᜀ is 0, which is the same as default(ab).
            /// </summary>
            internal enum ab { ᜀ }
        }
        internal struct ᜁ {
            internal enum ᜀ {}
        }
        internal struct ᜃ { }
        internal struct ᜄ { }
    }
    internal struct អ { }
    internal struct ឬ { }
    internal struct ឮ { }
    internal struct ៜ { }
}
internal struct ᜊ { }
internal struct ᜌ {
    internal enum fk {}
    internal struct ᠢ {
        internal struct ᜀ { }
    }
    internal struct ᠣ { }
    internal struct ᠥ { }
    internal struct ᠩ { }
    internal struct ᠼ { }
}
internal struct ᜍ {
    internal enum ᡊ {}
}
internal struct ᜎ {
    internal struct ᡍ { }
    internal struct ᡎ { }
}
/// <summary>
/// These empty structs have no fields, so sizeof gives 1 for each, and pointers to them carry no
/// layout of their own.
/// </summary>
internal struct EnhMetafile { }
internal struct Metafile { }
internal struct ᝅ { }
internal struct BitmapHandle { }
internal struct ᝏ { }
internal struct ᝐ { }
internal struct ᝑ { }
internal struct Window { }
internal struct ង { }
internal struct Rect { }
internal struct Size { }
internal struct ថ { }
internal struct PlaceableHeader { }
internal struct ផ { }
internal struct ភ { }
internal struct Resolution { }
internal struct MetaHeader { }
internal struct ឞ { }
internal struct ឫ { }
internal struct Menu { }
internal struct ᠡ { }
internal struct ᠴ { }
/// <summary>
/// None of these structs declares a field or method, so code outside them can only name them as
/// types, take their address, or cast values to them.
/// </summary>
internal struct ᡔ { }
internal struct ᡕ { }
internal struct ᡖ { }
