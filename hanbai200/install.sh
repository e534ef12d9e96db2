#!/bin/bash
# install.sh [tk folder]: lays out the data folder the product's installer made
# (<tk>/hanbai200/data/...) and creates the empty databases from data/<name>.sql.
# tk defaults to $HOME/zaldalia/tk (lopath; svpath is the same on one PC).
# An existing .mdb is left as it is.
set -e
tk="${1:-$HOME/zaldalia/tk}"
src="$(cd "$(dirname "$0")" && pwd)/data"
d="$tk/hanbai200/data"
mkdir -p "$d/system/bk" "$d/trn" "$d/jyushin" "$d/info/ver" "$d/img/poscd"
# The desktop folder, where the CSVサンプル buttons write their sample files.
mkdir -p "$HOME/Desktop"
for n in uridata losys point set_den_data set_den_data_trn bangou_data comsys; do
	f="$d/system/$n.mdb"
	if [ -e "$f" ]; then
		echo "kept $f"
	else
		sqlite3 "$f" < "$src/$n.sql"
		[ "$n" = set_den_data ] && made_den=1
		echo "made $f"
	fi
done
# The first layouts, merged into set_den_data(_trn) at the next start (SplashForm 伝票ファイル追加処理).
if [ "$made_den" = 1 ]; then
	cat "$src/set_den_data.sql" "$src/trn_denset.sql" | sqlite3 "$d/system/trn_denset01.mdb"
fi
