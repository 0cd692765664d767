#!/usr/bin/env bash
# 在 X 显示上运行程序: 气泡窗口须出现, 程序须自行以 0 退出
export LC_ALL=C.UTF-8
pass=0 fail=0
run()
{
    name=$1; shift
    timeout 40 mono bin/Debug/net48/vallavo.exe "$@" & pid=$!
    seen=no
    for i in $(seq 20); do
        xwininfo -root -tree | grep -qF "\"$name\"" && seen=yes && break
        sleep 1
    done
    wait $pid; rc=$?
    if [ $seen = yes ] && [ $rc = 0 ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $name: window $seen, exit $rc"; fi
}
run 请填写内容
run "body text" 标题 "body text" 1000 3 no-such.ico
echo "$pass passed, $fail failed"
[ $fail = 0 ]
