#!/bin/bash
set -e
dotnet build
t=$(mktemp -d); mkdir -p $t/h/.local/share
printf '#!/bin/sh\necho "$@" >%s/a\n' $t >$t/msedge; chmod +x $t/msedge
HOME=$t/h XDG_DATA_HOME= PATH=$t:$PATH bin/Debug/net10.0/IT-Netzrechner
for i in $(seq 50); do [ -s $t/a ] || sleep .2; done
f=$t/h/.local/share/IT-Netzrechner/index.html
cmp src/index.html $f
[ "$(cat $t/a)" = "--app=file://$f --window-size=920,900" ]
node -e 'd={}; document={getElementById:i=>d[i]={}};
eval(require("fs").readFileSync("src/index.html","utf8").split(/<.?script>/)[1]);
t=v=>(d.e.value=v,d.e.oninput(),d.a.textContent);
if(!/ 172.16.0.0.20\n.* 255.255.240.0\n.* 172.16.15.255\n.* 4094$/.test(t("172.16.5.4/20"))
|t("1.2.3.4/0")!=t("0.0.0.0/0")|!/ 0$/.test(t("1.2.3.4/32"))
|!/^(Ung\D+){2}$/.test(t("1.2.3.4/33")+t("1.2.3.256/24"))) throw 1'
echo "2 passed, 0 failed"
