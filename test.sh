#!/bin/bash
cd "$(dirname "$0")" && dotnet build -v q -nologo || exit 1
export IMAIL_TOPDIR=$(mktemp -d)
L=$IMAIL_TOPDIR/d/lists/l/list.txt
mkdir -p ${L%/*} && printf 'a@d\n B@d \nc@d\n' >$L
p=0 f=0
t() { # name, exit code, output start, arguments; the list must then hold a@d, c@d
	o=$(bin/Debug/net10.0/EDeleteMailingListMember "${@:4}"); r=$?
	if [ $r = $2 ] && [ "$(cat $L)" = $'a@d\nc@d' ] && [[ $o == $3* ]]; then ((p++)); else ((f++)); echo "FAIL $1: $r $o"; fi
}
t member 0 '' d l b@D
t non-member 1 'x@d is not' d l x@d
t unknown-list 1 Could d m a@d
t argument-count 1 Usage d l
echo "$p passed, $f failed"
[ $f = 0 ]
