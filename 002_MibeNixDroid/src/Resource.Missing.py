#!/usr/bin/env python3
# Resource.Missing.py: writes Resource.Missing.Designer.cs, the resource ids that code uses
# and that no Resource*.Designer.cs piece declares.
#
# The app's resource-id class MibeNix.Droid.Resource is split over stale generated pieces
# (Resource.Designer.cs with UpdateIdValues(), Resource.Drawable.Designer.cs ... Resource.Xml.Designer.cs).
# They keep their numeric values. This script:
#   1. reads the constants and Styleable arrays the pieces declare;
#   2. finds every Resource.<Class>.<name> that the .cs files in this folder use
#      (Resource.X.y, MibeNix.Droid.Resource.X.y, global::MibeNix.Droid.Resource.X.y; the right-hand
#      sides of UpdateIdValues included; Android.Resource.* is the framework's and is skipped), and
#      every @id/@string/@drawable... name that the layouts in ../Resources/layout use;
#   3. adds each missing one with a new value: per class, the next values after the class's highest
#      value (aapt style 0x7fTTNNNN, TT = the class's type byte); a class with no values in the pieces
#      gets a new, unused type byte. Names are sorted, so a rerun gives the same file.
#      Styleable: a missing name is an index constant X_attr when it starts with the name of an
#      array X plus "_", else an (empty) array. Index constants of an array are numbered in name
#      order, android_* attributes first (framework ids sort before app ids in aapt's arrays);
#   4. declares the library Resource classes that UpdateIdValues assigns into (AppIntro.Resource,
#      ZXing.Mobile.Resource): a static, assignable field per assigned name, starting at the app's value.
#      A bare Resource.X.y in a file of namespace AppIntro binds to AppIntro.Resource, so it is added
#      there too.
#
# Run (standard library only), from anywhere:   python3 002_MibeNixDroid/src/Resource.Missing.py
# Rerun it whenever code starts using a new Resource.X.y. The output must not be edited by hand.

import glob
import os
import re
import sys

SRC = os.path.dirname(os.path.abspath(__file__))
OUTPUT = os.path.join(SRC, "Resource.Missing.Designer.cs")
LIBRARIES = ["AppIntro", "ZXing.Mobile"]  # namespaces whose Resource class UpdateIdValues fills

CSHARP_KEYWORDS = set("""abstract as base bool break byte case catch char checked class const continue
decimal default delegate do double else enum event explicit extern false finally fixed float for foreach
goto if implicit in int interface internal is lock long namespace new null object operator out override
params private protected public readonly ref return sbyte sealed short sizeof stackalloc static string
struct switch this throw true try typeof uint ulong unchecked unsafe ushort using virtual void volatile
while""".split())

# Resource.X.y not preceded by "." or a letter, so Android.Resource.X.y and AppIntro.Resource.X.y are skipped.
USE = re.compile(r"(?<![\w.])(global::MibeNix\.Droid\.|MibeNix\.Droid\.)?Resource\.(\w+)\.@?(\w+)")
ASSIGN = re.compile(r"(?<![\w.])(AppIntro|ZXing\.Mobile)\.Resource\.(\w+)\.@?(\w+)\s*=\s*"
                    r"global::MibeNix\.Droid\.Resource\.(\w+)\.@?(\w+)\s*;")
DECL = re.compile(r"\bpublic\s+(partial\s+)?class\s+(\w+)"
                  r"|public\s+const\s+int\s+@?(\w+)\s*=\s*([-\w]+)\s*;"
                  r"|public\s+static\s+int\[\]\s+@?(\w+)\s*=\s*new\s+int\[\]\s*\{([^}]*)\}")


def ident(name):
    return "@" + name if name in CSHARP_KEYWORDS else name


def read(path):
    with open(path, encoding="utf-8-sig") as f:
        return f.read()


def rel(path):
    return os.path.relpath(path, SRC)


# 1. What the pieces declare.
pieces = sorted(p for p in glob.glob(os.path.join(SRC, "Resource*.[Dd]esigner.cs")) if p != OUTPUT)
consts = {}      # class -> {name: value}
arrays = {}      # Styleable array name -> [values]
partial = {}     # class -> True if every declaration of it is partial
class_file = {}  # class -> file of its first non-partial declaration
taken_bytes = set()  # type bytes seen in the pieces (values, array items, "aapt resource value" comments)
for path in pieces:
    text = read(path)
    for hexval in re.findall(r"0x7f([0-9a-fA-F]{2})[0-9a-fA-F]{4}", text):
        taken_bytes.add(int(hexval, 16))
    cls = None
    for m in DECL.finditer(text):
        if m.group(2):
            if m.group(2) != "Resource":
                cls = m.group(2)
                partial[cls] = partial.get(cls, True) and bool(m.group(1))
                if not m.group(1):
                    class_file.setdefault(cls, rel(path))
        elif m.group(3):
            consts.setdefault(cls, {})[m.group(3)] = int(m.group(4), 0)
        else:
            arrays[m.group(5)] = [int(v, 0) for v in m.group(6).replace(",", " ").split()]
all_values = [v for c in consts.values() for v in c.values()] + [v for a in arrays.values() for v in a]
taken_values = set(all_values)
taken_bytes |= {(v >> 16) & 0xFF for v in all_values if (v >> 24) == 0x7F}

# 2. What the code uses (the generated file itself excluded).
used = {}                                   # class -> set of names
library_fields = {lib: {} for lib in LIBRARIES}  # lib -> {(class, name): (app class, app name)}
for path in sorted(glob.glob(os.path.join(SRC, "**", "*.cs"), recursive=True)):
    if path == OUTPUT:
        continue
    text = read(path)
    namespace = re.search(r"^\s*namespace\s+([\w.]+)", text, re.M)
    namespace = namespace.group(1) if namespace else ""
    library = next((lib for lib in LIBRARIES if namespace == lib or namespace.startswith(lib + ".")), None)
    for m in USE.finditer(text):
        used.setdefault(m.group(2), set()).add(m.group(3))
        if library and not m.group(1):  # bare Resource.X.y inside namespace AppIntro binds to AppIntro.Resource
            library_fields[library][(m.group(2), m.group(3))] = (m.group(2), m.group(3))
    for m in ASSIGN.finditer(text):
        library_fields[m.group(1)][(m.group(2), m.group(3))] = (m.group(4), m.group(5))
    for m in re.finditer(r"using\s+static\s+(global::)?([\w.]*Resource)\s*;", text):
        if m.group(2) != "Android.Resource":
            print("note: %s has 'using static %s;' (bare Class.name uses there are not scanned)"
                  % (rel(path), m.group(2)))

# 2b. What the layouts use: "@+id/x", "@id/x", "@string/x", "@drawable/x" ... resolve through the
#     same Resource classes when the app inflates them.
LAYOUT_CLASSES = {"id": "Id", "string": "String", "drawable": "Drawable", "color": "Color",
                  "dimen": "Dimension", "layout": "Layout", "mipmap": "Mipmap", "style": "Style"}
for path in sorted(glob.glob(os.path.join(SRC, "..", "Resources", "layout", "*.xml"))):
    for m in re.finditer(r"@\+?(\w+)/(\w+)", read(path)):
        if m.group(1) in LAYOUT_CLASSES:
            used.setdefault(LAYOUT_CLASSES[m.group(1)], set()).add(m.group(2))

# 3. The missing ones, with new values.
added = {}         # class -> [(name, value)]
added_arrays = []  # missing Styleable arrays (written empty)
problems = []

styleable_used = used.get("Styleable", set())
missing_styleable = sorted(n for n in styleable_used if n not in arrays and n not in consts.get("Styleable", {}))
index_names = {}  # array name -> [index constant names]
for name in missing_styleable:
    owners = ([a for a in arrays if name.startswith(a + "_")]
              or [a for a in missing_styleable if name.startswith(a + "_")])
    if owners:
        index_names.setdefault(max(owners, key=len), []).append(name)
    else:
        added_arrays.append(name)
for array in sorted(index_names):
    names = index_names[array]
    if array not in arrays:
        problems.append("Styleable.%s has index constants but no array in the pieces: its attribute ids "
                        "cannot be taken from code; declare it by hand in a piece" % array)
        continue
    items = arrays[array]
    framework = [n for n in sorted(names) if n[len(array) + 1:].startswith("android_")]
    app = [n for n in sorted(names) if n not in framework]
    first_app = sum(1 for v in items if (v >> 24) != 0x7F)  # framework ids (0x01...) come first
    if len(framework) > first_app or len(app) > len(items) - first_app:
        problems.append("Styleable.%s: more index names than array items" % array)
        continue
    numbered = list(zip(framework, range(len(framework)))) + list(zip(app, range(first_app, len(items))))
    added.setdefault("Styleable", []).extend(sorted(numbered))

next_byte = 1
for cls in sorted(used):
    if cls == "Styleable":
        continue
    have = consts.get(cls, {})
    missing = sorted(n for n in used[cls] if n not in have)
    if not missing:
        continue
    if have:
        top = max(have.values())
        type_byte = (top >> 16) & 0xFF
        value = top + 1
    else:
        while next_byte in taken_bytes:
            next_byte += 1
        type_byte = next_byte
        taken_bytes.add(type_byte)
        value = 0x7F000000 | (type_byte << 16)
    for name in missing:
        while value in taken_values:
            value += 1
        if (value >> 16) & 0xFF != type_byte:
            problems.append("%s: type 0x%02x is full" % (cls, type_byte))
            break
        added.setdefault(cls, []).append((name, value))
        taken_values.add(value)
        value += 1

# 4. Write the generated file.
out = ["// <auto-generated>",
       "// Generated by Resource.Missing.py (beside this file): resource ids that code uses and no",
       "// Resource*.Designer.cs piece declares, and the library Resource classes UpdateIdValues assigns.",
       "// Do not edit by hand; rerun: python3 002_MibeNixDroid/src/Resource.Missing.py",
       "// </auto-generated>",
       "#pragma warning disable 1591",
       "",
       "namespace MibeNix.Droid",
       "{",
       "\tpublic partial class Resource",
       "\t{"]
for cls in sorted(set(added) | ({"Styleable"} if added_arrays else set())):
    out.append("\t\tpublic partial class %s" % cls)
    out.append("\t\t{")
    if cls == "Styleable":
        for name in added_arrays:
            out.append("\t\t\tpublic static int[] %s = new int[] {};" % ident(name))
        for name, index in added.get(cls, []):
            out.append("\t\t\tpublic const int %s = %d;" % (ident(name), index))
    else:
        for name, value in added[cls]:
            out.append("\t\t\tpublic const int %s = 0x%08x;" % (ident(name), value))
    out.append("\t\t}")
out += ["\t}", "}"]
for lib in LIBRARIES:
    fields = library_fields[lib]
    if not fields:
        continue
    out += ["", "namespace %s" % lib, "{", "\tpublic partial class Resource", "\t{"]
    for cls in sorted({c for c, _ in fields}):
        out += ["\t\tpublic partial class %s" % cls, "\t\t{"]
        for (c, name) in sorted(k for k in fields if k[0] == cls):
            app_cls, app_name = fields[(c, name)]
            is_array = app_cls == "Styleable" and (app_name in arrays or app_name in added_arrays)
            out.append("\t\t\tpublic static %s %s = global::MibeNix.Droid.Resource.%s.%s;"
                       % ("int[]" if is_array else "int", ident(name), app_cls, ident(app_name)))
        out += ["\t\t}"]
    out += ["\t}", "}"]
out += ["#pragma warning restore 1591", ""]
with open(OUTPUT, "w", encoding="utf-8", newline="\n") as f:
    f.write("\n".join(out))

# 5. Report (short) and checks.
print("class        used  declared-in-pieces  added")
for cls in sorted(set(used) | set(consts)):
    n_declared = len(consts.get(cls, {})) + (len(arrays) if cls == "Styleable" else 0)
    n_added = len(added.get(cls, [])) + (len(added_arrays) if cls == "Styleable" else 0)
    type_byte = ""
    if added.get(cls) and cls != "Styleable":
        type_byte = "  type 0x%02x" % ((added[cls][0][1] >> 16) & 0xFF)
    print("%-12s %4d  %18d  %5d%s" % (cls, len(used.get(cls, ())), n_declared, n_added, type_byte))
for lib in LIBRARIES:
    print("%s.Resource: %d fields" % (lib, len(library_fields[lib])))
unresolved = [(c, n) for c in used for n in used[c]
              if n not in consts.get(c, {}) and n not in arrays and n not in added_arrays
              and n not in {a for a, _ in added.get(c, [])}]
print("unresolved uses: %d" % len(unresolved))
for cls in sorted(added):
    if cls in partial and not partial[cls]:
        problems.append("mark 'class %s' partial in %s" % (cls, class_file[cls]))
for p in problems:
    print("ERROR: " + p)
sys.exit(1 if problems or unresolved else 0)
